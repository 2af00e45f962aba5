// Part of the SQL Server stand-in: reading requests and writing replies in the TDS protocol's
// encoding (little-endian numbers, UTF-16 text, tokens of the tabular result stream).

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads the fields of one request message.</summary>
    sealed class TdsReader
    {
        private readonly byte[] data;
        public int Position;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public int Remaining
        {
            get { return data.Length - Position; }
        }

        public int Byte()
        {
            return data[Position++];
        }

        public int UShort()
        {
            return Byte() | Byte() << 8;
        }

        public long UInt()
        {
            return (uint)(UShort() | UShort() << 16);
        }

        public byte[] Bytes(int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(data, Position, bytes, 0, count);
            Position += count;
            return bytes;
        }

        public string Chars(int count)
        {
            return Encoding.Unicode.GetString(Bytes(count * 2));
        }

        public string BVarChar()
        {
            return Chars(Byte());
        }

        /// <summary>Skips the ALL_HEADERS block that opens batches, RPCs and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            int length = (int)UInt();
            Position += length - 4;
        }

        /// <summary>Reads a TYPE_INFO and the value after it: int, bit or nvarchar; null for NULL.</summary>
        public object Value()
        {
            int type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                    Byte();
                    int length = Byte();
                    if (length == 0)
                    {
                        return null;
                    }
                    long number = 0;
                    for (int i = 0; i < length; i++)
                    {
                        number |= (long)Byte() << (8 * i);
                    }
                    if (type == 0x68)
                    {
                        return number != 0;
                    }
                    return length == 8 ? number : (object)(int)number;
                case 0xE7: // NVARCHAR
                    int maxLength = UShort();
                    Position += 5; // collation
                    byte[] text = maxLength == 0xFFFF ? Plp() : Short();
                    return text == null ? null : Encoding.Unicode.GetString(text);
                default:
                    // Only int, bit and nvarchar parameters are read; any other type, such as
                    // datetime or decimal, throws, though SQL Server takes them.
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        private byte[] Short()
        {
            int length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        private byte[] Plp()
        {
            long total = UInt() | UInt() << 32;
            if (total == -1)
            {
                return null;
            }
            MemoryStream bytes = new MemoryStream();
            for (int chunk = (int)UInt(); chunk != 0; chunk = (int)UInt())
            {
                bytes.Write(data, Position, chunk);
                Position += chunk;
            }
            return bytes.ToArray();
        }
    }

    /// <summary>Builds one reply and sends it as tabular result packets.</summary>
    sealed class TdsWriter
    {
        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        /// <summary>SQL_Latin1_General_CP1_CI_AS, the collation of every text column.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream buffer = new MemoryStream();

        public void Byte(int value)
        {
            buffer.WriteByte((byte)value);
        }

        public void UShort(int value)
        {
            Byte(value);
            Byte(value >> 8);
        }

        public void UInt(long value)
        {
            UShort((int)value);
            UShort((int)(value >> 16));
        }

        public void ULong(long value)
        {
            UInt(value);
            UInt(value >> 32);
        }

        public void Bytes(byte[] bytes)
        {
            buffer.Write(bytes, 0, bytes.Length);
        }

        public void BVarChar(string text)
        {
            Byte(text.Length);
            Bytes(Encoding.Unicode.GetBytes(text));
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            EnvChange(type, Encoding.Unicode.GetBytes(newValue), Encoding.Unicode.GetBytes(oldValue), 2);
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue, int unit = 1)
        {
            Byte(0xE3);
            UShort(3 + newValue.Length + oldValue.Length);
            Byte(type);
            Byte(newValue.Length / unit);
            Bytes(newValue);
            Byte(oldValue.Length / unit);
            Bytes(oldValue);
        }

        public void Error(int number, int @class, string message)
        {
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + Session.ServerName.Length * 2 + 1 + 4);
            UInt(number);
            Byte(1);
            Byte(@class);
            UShort(message.Length);
            Bytes(Encoding.Unicode.GetBytes(message));
            BVarChar(Session.ServerName);
            BVarChar("");
            // Line number and state are always 1 and the procedure name is empty, not what SQL
            // Server reports for the failing statement.
            UInt(1);
        }

        public void Done(int status, int command, long count)
        {
            Byte(0xFD);
            UShort(status);
            UShort(command);
            ULong(count);
        }

        /// <summary>
        /// Writes a result set, typed from its columns' declared types (int, bit, nvarchar) or else
        /// from their values (COUNT as int), and returns its row count.
        /// </summary>
        public int Rows(IDataReader reader)
        {
            char[] types = new char[reader.FieldCount];
            string[] declared = new string[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                declared[i] = (reader.GetDataTypeName(i) ?? "").ToLowerInvariant();
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[types.Length];
                reader.GetValues(row);
                rows.Add(row);
            }

            Byte(0x81);
            UShort(types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                object sample = rows.Count > 0 ? rows[0][i] : null;
                // Only bit and int-like columns keep a type of their own; decimal, float or date
                // columns reach the client as strings, not typed as SQL Server would send them.
                types[i] = declared[i].Contains("bit") ? 'b'
                    : declared[i].Contains("char") || declared[i].Contains("text") ? 't'
                    : declared[i].Contains("int") || sample is long ? 'i' : 't';
                UInt(0);
                UShort(0x0001); // nullable
                switch (types[i])
                {
                    case 'i': Byte(0x26); Byte(4); break;
                    case 'b': Byte(0x68); Byte(1); break;
                    // Every text column is declared nvarchar(max) with one fixed collation,
                    // whatever length or collation the table gives it.
                    default: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
                }
                BVarChar(reader.GetName(i));
            }
            foreach (object[] row in rows)
            {
                Byte(0xD1);
                for (int i = 0; i < types.Length; i++)
                {
                    Cell(types[i], row[i]);
                }
            }
            return rows.Count;
        }

        private void Cell(char type, object value)
        {
            if (value is DBNull)
            {
                if (type == 't')
                {
                    ULong(-1);
                }
                else
                {
                    Byte(0);
                }
            }
            else if (type == 'i')
            {
                Byte(4);
                UInt(Convert.ToInt32(value));
            }
            else if (type == 'b')
            {
                Byte(1);
                Byte(Convert.ToBoolean(value) ? 1 : 0);
            }
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                ULong(text.Length);
                if (text.Length > 0)
                {
                    UInt(text.Length);
                    Bytes(text);
                }
                UInt(0);
            }
        }

        public void Send(Stream stream)
        {
            const int size = 4096;
            byte[] data = buffer.ToArray();
            int id = 1;
            for (int offset = 0; offset == 0 || offset < data.Length; offset += size - 8)
            {
                int length = Math.Min(size - 8, data.Length - offset);
                bool last = offset + length >= data.Length;
                // The SPID bytes stay 0 and packets hold at most 4096 bytes, unlike SQL Server,
                // which sends the session's SPID and uses the packet size agreed at login.
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)id++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, length);
            }
            stream.Flush();
            buffer.SetLength(0);
        }
    }
}
