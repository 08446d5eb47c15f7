// Stand-in for SQL Server (see Program.cs and README.md): reading a TDS request and writing the
// tokens of a response, little-endian as TDS is but where it says otherwise.
using System.Text;

namespace CodePlex.SqlServerStandIn
{
    internal sealed class TdsReader
    {
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public bool HasMore => this.position < this.data.Length;

        public void Skip(int count) => this.position += count;

        public byte Byte() => this.data[this.position++];

        public ushort UInt16() => BitConverter.ToUInt16(this.Bytes(2));

        public uint UInt32() => BitConverter.ToUInt32(this.Bytes(4));

        public byte[] Bytes(int count)
        {
            byte[] bytes = this.data.AsSpan(this.position, count).ToArray();
            this.position += count;
            return bytes;
        }

        /// <summary>
        /// ALL_HEADERS: a total length that counts itself, then the headers, which are not needed here.
        /// </summary>
        public void SkipAllHeaders() => this.position += (int)BitConverter.ToUInt32(this.data, this.position);

        public string BVarChar() => Encoding.Unicode.GetString(this.Bytes(this.Byte() * 2));

        public string UsVarChar() => Encoding.Unicode.GetString(this.Bytes(this.UInt16() * 2));

        /// <summary>
        /// A value after a 0xFFFF length is null.
        /// </summary>
        public byte[] UInt16LengthPrefixed()
        {
            ushort length = this.UInt16();
            return length == 0xFFFF ? null : this.Bytes(length);
        }

        /// <summary>
        /// A PLP value of (max) types: a total length (all ones for null), then chunks until one of length 0.
        /// </summary>
        public byte[] PartiallyLengthPrefixed()
        {
            if (BitConverter.ToUInt64(this.Bytes(8)) == ulong.MaxValue)
            {
                return null;
            }

            MemoryStream value = new MemoryStream();
            for (uint chunk = this.UInt32(); chunk != 0; chunk = this.UInt32())
            {
                value.Write(this.Bytes((int)chunk));
            }

            return value.ToArray();
        }
    }

    internal sealed class TokenWriter
    {
        private readonly MemoryStream stream = new MemoryStream();

        public int Length => (int)this.stream.Length;

        public byte[] ToArray() => this.stream.ToArray();

        public TokenWriter Byte(byte value)
        {
            this.stream.WriteByte(value);
            return this;
        }

        public TokenWriter Bytes(byte[] value, int count = -1)
        {
            this.stream.Write(value, 0, count < 0 ? value.Length : count);
            return this;
        }

        public TokenWriter UInt16(ushort value) => this.Bytes(BitConverter.GetBytes(value));

        public TokenWriter Int32(int value) => this.Bytes(BitConverter.GetBytes(value));

        public TokenWriter BigEndian(ushort value) => this.Byte((byte)(value >> 8)).Byte((byte)value);

        public TokenWriter BVarChar(string value) => this.Byte((byte)value.Length).Bytes(Encoding.Unicode.GetBytes(value));

        /// <summary>
        /// ENVCHANGE: a type, then the new and old values, each after a length in characters
        /// (text) or bytes.
        /// </summary>
        public TokenWriter EnvChange(byte type, byte[] newValue, byte[] oldValue, bool text)
        {
            int divisor = text ? 2 : 1;
            this.Byte(0xE3).UInt16((ushort)(3 + newValue.Length + oldValue.Length)).Byte(type);
            return this.Byte((byte)(newValue.Length / divisor)).Bytes(newValue).Byte((byte)(oldValue.Length / divisor)).Bytes(oldValue);
        }

        /// <summary>
        /// DONE or DONEPROC: status, current command and an eight-byte row count.
        /// </summary>
        public TokenWriter Done(byte token, ushort status) => this.Byte(token).UInt16(status).UInt16(0).Bytes(new byte[8]);

        /// <summary>
        /// An ERROR token of class 16, so that the client throws.
        /// </summary>
        public TokenWriter Error(string message)
        {
            TokenWriter error = new TokenWriter();
            error.Int32(50000).Byte(1).Byte(16).UInt16((ushort)message.Length).Bytes(Encoding.Unicode.GetBytes(message))
                .BVarChar("SQL Server stand-in").BVarChar(string.Empty).Int32(0);
            return this.Byte(0xAA).UInt16((ushort)error.Length).Bytes(error.ToArray());
        }
    }
}
