// Stand-in for SQL Server (see Program.cs and README.md): one client's TDS conversation. Each
// request message is read whole, however many packets it spans, and answered with one response
// message of tokens, cut into packets of the size agreed at login.
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace CodePlex.SqlServerStandIn
{
    internal sealed class TdsSession
    {
        private const byte PreLogin = 0x12, Login7 = 0x10, Rpc = 0x03, TransactionManager = 0x0E, TabularResult = 0x04;
        private const byte EndOfMessage = 0x01, ResetConnection = 0x08;
        private const byte IntN = 0x26, BitN = 0x68, DateTimeN = 0x6F, Guid = 0x24, NVarChar = 0xE7;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly string postgres;
        private NpgsqlConnection connection;
        private NpgsqlTransaction transaction;
        private long transactionDescriptor;
        private int packetSize = 4096;

        public TdsSession(TcpClient client, string postgres)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.postgres = postgres;
        }

        public void Run()
        {
            try
            {
                while (this.ReadMessage(out byte type, out byte status, out byte[] payload))
                {
                    // A reset only rolls back an open transaction here, whereas SQL Server's
                    // connection reset also clears other session state, such as settings and
                    // temporary tables.
                    if ((status & ResetConnection) != 0 && this.transaction != null)
                    {
                        this.transaction.Rollback();
                        this.transaction = null;
                    }

                    TokenWriter response = new TokenWriter();
                    try
                    {
                        switch (type)
                        {
                            case PreLogin: this.AnswerPreLogin(response); break;
                            case Login7: this.AnswerLogin(new TdsReader(payload), response); break;
                            case TransactionManager: this.AnswerTransaction(new TdsReader(payload), response); break;
                            case Rpc: this.AnswerProcedure(new TdsReader(payload), response); break;
                            // A SQL batch or any other message type gets an error here, whereas
                            // SQL Server also runs plain SQL text.
                            default: throw new NotSupportedException($"TDS message type 0x{type:X2} is not supported by this stand-in.");
                        }
                    }
                    catch (Exception exception) when (exception is PostgresException || exception is NotSupportedException)
                    {
                        response = new TokenWriter();
                        response.Error(exception.Message);
                        response.Done(0xFE, 0x0002);
                    }

                    this.WriteMessage(response.ToArray());
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            finally
            {
                this.connection?.Dispose();
                this.client.Dispose();
            }
        }

        private void AnswerPreLogin(TokenWriter response)
        {
            // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID and MARS, then their data.
            byte[][] options = { new byte[] { 0x10, 0x00, 0x00, 0x00, 0x00, 0x00 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[4], new byte[] { 0x00 } };
            int offset = (options.Length * 5) + 1;
            for (int option = 0; option < options.Length; option++)
            {
                response.Byte((byte)option).BigEndian((ushort)offset).BigEndian((ushort)options[option].Length);
                offset += options[option].Length;
            }

            response.Byte(0xFF);
            foreach (byte[] data in options)
            {
                response.Bytes(data);
            }
        }

        private void AnswerLogin(TdsReader login, TokenWriter response)
        {
            // Only the packet size is read from the login. The user name, password and database it
            // names are never checked, unlike SQL Server, which authenticates every login.
            login.Skip(8);
            this.packetSize = (int)login.UInt32();
            this.connection = new NpgsqlConnection(this.postgres);
            this.connection.Open();

            response.EnvChange(1, Encoding.Unicode.GetBytes(this.connection.Database), Encoding.Unicode.GetBytes("master"), true);
            response.EnvChange(7, Collation, Array.Empty<byte>(), false);
            string size = this.packetSize.ToString();
            response.EnvChange(4, Encoding.Unicode.GetBytes(size), Encoding.Unicode.GetBytes(size), true);

            // LOGINACK: SQL interface, TDS 7.4, the server's name and version.
            TokenWriter loginAck = new TokenWriter();
            loginAck.Byte(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }).BVarChar("SQL Server stand-in").Bytes(new byte[] { 16, 0, 0, 0 });
            response.Byte(0xAD).UInt16((ushort)loginAck.Length).Bytes(loginAck.ToArray());
            response.Done(0xFD, 0);
        }

        private void AnswerTransaction(TdsReader request, TokenWriter response)
        {
            request.SkipAllHeaders();
            byte[] descriptor = BitConverter.GetBytes(this.transactionDescriptor);
            // Only the request type is read, so a begin request's isolation level and transaction
            // name are ignored, whereas SQL Server honours them.
            switch (request.UInt16())
            {
                case 5: // begin
                    this.transaction = this.connection.BeginTransaction();
                    descriptor = BitConverter.GetBytes(++this.transactionDescriptor);
                    response.EnvChange(8, descriptor, Array.Empty<byte>(), false);
                    break;
                case 7: // commit
                    this.transaction.Commit();
                    this.transaction = null;
                    response.EnvChange(9, Array.Empty<byte>(), descriptor, false);
                    break;
                case 8: // rollback
                    this.transaction.Rollback();
                    this.transaction = null;
                    response.EnvChange(10, Array.Empty<byte>(), descriptor, false);
                    break;
                default:
                    throw new NotSupportedException("Only begin, commit and rollback transaction requests are supported by this stand-in.");
            }

            response.Done(0xFD, 0);
        }

        /// <summary>
        /// Runs the procedure as SELECT * FROM name(parameter =&gt; $1, …); its output parameters come
        /// back from the result's columns of the same names.
        /// </summary>
        private void AnswerProcedure(TdsReader request, TokenWriter response)
        {
            request.SkipAllHeaders();
            // Only plain ASCII names pass, so a schema-qualified name such as dbo.usp_LogInsert is
            // refused, although SQL Server accepts it.
            string procedure = Identifier(request.UsVarChar());
            request.UInt16();

            List<(ushort Ordinal, string Name, byte Type, int Length)> outputs = new();
            List<string> arguments = new();
            using NpgsqlCommand command = new NpgsqlCommand { Connection = this.connection };
            for (ushort ordinal = 0; request.HasMore; ordinal++)
            {
                string name = request.BVarChar();
                byte flags = request.Byte();
                byte type = request.Byte();
                int length = type == NVarChar ? request.UInt16() : request.Byte();
                if (type == NVarChar)
                {
                    request.Skip(Collation.Length);
                }

                NpgsqlParameter value = ReadValue(request, type, length);
                if ((flags & 0x01) != 0)
                {
                    outputs.Add((ordinal, name, type, length));
                }
                else if ((flags & 0x02) == 0)
                {
                    command.Parameters.Add(value);
                    arguments.Add($"{Identifier(name.TrimStart('@'))} => ${command.Parameters.Count}");
                }
            }

            command.CommandText = $"SELECT * FROM {procedure}({string.Join(", ", arguments)})";
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                reader.Read();
                // No rows of the function's result reach the client, only the output parameters
                // read from its first row, whereas SQL Server also returns the result sets a
                // procedure selects.
                response.Byte(0x79).Int32(0);
                foreach (var output in outputs)
                {
                    object result = reader.GetValue(reader.GetOrdinal(output.Name.TrimStart('@')));
                    if (output.Type != IntN)
                    {
                        throw new NotSupportedException("Only integer output parameters are supported by this stand-in.");
                    }

                    response.Byte(0xAC).UInt16(output.Ordinal).BVarChar(output.Name).Byte(0x01).Int32(0).UInt16(0x0001)
                        .Byte(IntN).Byte((byte)output.Length);
                    if (result is DBNull)
                    {
                        response.Byte(0);
                    }
                    else
                    {
                        response.Byte((byte)output.Length).Bytes(BitConverter.GetBytes(Convert.ToInt64(result)), output.Length);
                    }
                }
            }

            response.Done(0xFE, 0);
        }

        private static NpgsqlParameter ReadValue(TdsReader request, byte type, int length)
        {
            if (type == NVarChar)
            {
                byte[] text = length == 0xFFFF ? request.PartiallyLengthPrefixed() : request.UInt16LengthPrefixed();
                return text == null ? Null() : new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Text, Value = Encoding.Unicode.GetString(text) };
            }

            byte size = request.Byte();
            if (size == 0)
            {
                return Null();
            }

            byte[] data = request.Bytes(size);
            switch (type)
            {
                case IntN when size == 8: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Bigint, Value = BitConverter.ToInt64(data) };
                case IntN when size == 4: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Integer, Value = BitConverter.ToInt32(data) };
                case IntN when size == 2: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Smallint, Value = BitConverter.ToInt16(data) };
                case IntN: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Smallint, Value = (short)data[0] };
                case BitN: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Boolean, Value = data[0] != 0 };
                case Guid: return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Uuid, Value = new System.Guid(data) };
                case DateTimeN when size == 8:
                    // Days since 1900-01-01, then three-hundredths of a second since midnight.
                    DateTime value = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data)).AddMilliseconds(BitConverter.ToUInt32(data, 4) * 10 / 3.0);
                    return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Timestamp, Value = value };
                default: throw new NotSupportedException($"TDS type 0x{type:X2} is not supported by this stand-in.");
            }
        }

        /// <summary>
        /// A null without a type, so that PostgreSQL takes the function's parameter type.
        /// </summary>
        private static NpgsqlParameter Null()
        {
            return new NpgsqlParameter { Value = DBNull.Value };
        }

        private static string Identifier(string name)
        {
            if (name.Length == 0 || !name.All(c => char.IsAsciiLetterOrDigit(c) || c == '_') || char.IsAsciiDigit(name[0]))
            {
                throw new NotSupportedException($"'{name}' is not a plain procedure or parameter name.");
            }

            return name;
        }

        private bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            type = status = 0;
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!this.ReadFully(header, first))
                {
                    payload = null;
                    return false;
                }

                if (first)
                {
                    type = header[0];
                    status = header[1];
                }

                byte[] body = new byte[((header[2] << 8) | header[3]) - header.Length];
                this.ReadFully(body, false);
                message.Write(body);
                if ((header[1] & EndOfMessage) != 0)
                {
                    payload = message.ToArray();
                    return true;
                }
            }
        }

        private bool ReadFully(byte[] buffer, bool endAllowed)
        {
            for (int read = 0; read < buffer.Length;)
            {
                int count = this.stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                {
                    if (endAllowed && read == 0)
                    {
                        return false;
                    }

                    throw new IOException("The client closed the connection inside a packet.");
                }

                read += count;
            }

            return true;
        }

        private void WriteMessage(byte[] message)
        {
            int room = this.packetSize - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < message.Length; offset += room)
            {
                int length = Math.Min(room, message.Length - offset);
                bool last = offset + length >= message.Length;
                byte[] header = { TabularResult, (byte)(last ? EndOfMessage : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 };
                this.stream.Write(header);
                this.stream.Write(message, offset, length);
            }
        }
    }
}
