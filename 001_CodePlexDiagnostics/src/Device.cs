using System;

namespace CodePlex.Diagnostics {
    /// <summary>
    /// デバイスを表す抽象クラス。
    /// </summary>
    public abstract class Device {
        /// <summary>
        /// No value is set here, so each property reads null until a derived type assigns it.
        /// </summary>
        private String id;
        private String name;
        private String description;

        /// <summary>
        /// デバイスインターフェース パスを取得します。
        /// </summary>
        public String Id {
            get { return this.id; }
            // Any value is stored unchecked, including null, empty or an Id another device already
            // uses.
            protected set { this.id = value; }
        }

        /// <summary>
        /// デバイスの名前を取得します。
        /// </summary>
        public String Name {
            get { return this.name; }
            protected set { this.name = value; }
        }

        /// <summary>
        /// デバイスの説明を取得します。
        /// </summary>
        public String Description {
            get { return this.description; }
            protected set { this.description = value; }
        }
    }
}
