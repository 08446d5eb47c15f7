namespace CodePlex.Diagnostics
{
    /// <summary>
    /// Represents a physical device such as a cpu, memory, gpu, etc.
    /// </summary>
    public abstract class Device
    {
        private string id;
        private string name;
        private string description;

        /// <summary>
        /// Gets or sets the unique Id that identifies the device within the system.
        /// </summary>
        public string Id
        {
            get { return this.id; }
            protected set { this.id = value; }
        }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            protected set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets a brief description of the device.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            protected set { this.description = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodePlex.Diagnostics.Device"/> class.
        /// </summary>
        protected Device()
        {
        }
    }
}
