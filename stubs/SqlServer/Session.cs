// Part of the SQL Server stand-in: one client connection, from PRELOGIN and LOGIN7 to the batches,
// RPCs and transaction requests that it sends, run on the session's SQLite database.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    sealed class Session
    {
        public const string ServerName = "localhost";

        /// <summary>The attached databases: name to SQLite file. master always exists.</summary>
        private static readonly Dictionary<string, string> Databases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static int count;

        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly TdsWriter reply = new TdsWriter();
        private readonly int id = ++count;
        private string database = "master";
        private SqliteConnection connection;
        private long transaction;

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                int type;
                for (byte[] message = Receive(out type); message != null; message = Receive(out type))
                {
                    TdsReader request = new TdsReader(message);
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(request); break;
                        case 0x01: Batch(request); break;
                        case 0x03: Rpc(request); break;
                        case 0x0E: Transaction(request); break;
                        case 0x06: reply.Done(TdsWriter.DoneAttention, 0, 0); break;
                        default: throw new NotSupportedException("packet type 0x" + type.ToString("X2"));
                    }
                    reply.Send(stream);
                }
            }
            catch (Exception e)
            {
                Log("session ends: " + e.Message);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
                client.Close();
            }
        }

        /// <summary>Reads one message, however many packets it takes; null when the client has gone.</summary>
        private byte[] Receive(out int type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(header))
                {
                    return null;
                }
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(body))
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private bool Fill(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Answers the PRELOGIN: version 10.50, no encryption, no MARS.</summary>
        private void PreLogin()
        {
            int[] options = { 0x00, 6, 0x01, 1, 0x02, 1, 0x03, 0, 0x04, 1 };
            int offset = options.Length / 2 * 5 + 1;
            for (int i = 0; i < options.Length; i += 2)
            {
                reply.Byte(options[i]);
                reply.Byte(offset >> 8);
                reply.Byte(offset);
                reply.Byte(0);
                reply.Byte(options[i + 1]);
                offset += options[i + 1];
            }
            reply.Byte(0xFF);
            reply.Bytes(new byte[] { 10, 50, 0x06, 0x40, 0, 0 }); // VERSION 10.50.1600
            // With encryption refused, no TLS is set up at all, and a client that requires
            // encryption cannot connect; SQL Server can encrypt the login or the whole connection.
            reply.Byte(0x02); // ENCRYPTION: not supported
            reply.Byte(0x00); // INSTOPT
            reply.Byte(0x00); // MARS off
        }

        /// <summary>
        /// Accepts any LOGIN7 (its Integrated Security token is read past), to master or to an attached
        /// database; another database fails with error 4060, as on SQL Server.
        /// </summary>
        private void Login(TdsReader request)
        {
            // Only the database name is taken from LOGIN7: user name and password are never read,
            // so any credentials sign in, whereas SQL Server checks them and answers a bad one
            // with error 18456.
            request.Position = 8;
            long packetSize = request.UInt();
            request.Position = 68;
            int offset = request.UShort();
            int length = request.UShort();
            request.Position = offset;
            string name = request.Chars(length);
            if (name == "")
            {
                name = "master";
            }
            Log("login to " + name);
            if (!Use(name))
            {
                reply.Error(4060, 11, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
                reply.Done(TdsWriter.DoneError, 0, 0);
                return;
            }
            reply.EnvChange(7, TdsWriter.Collation, new byte[0]);
            string version = "Microsoft SQL Server";
            reply.Byte(0xAD);
            reply.UShort(1 + 4 + 1 + version.Length * 2 + 4);
            reply.Byte(1);
            reply.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            reply.BVarChar(version);
            reply.Bytes(new byte[] { 10, 50, 0x06, 0x40 }); // 10.50.1600
            reply.EnvChange(4, packetSize.ToString(), packetSize.ToString());
            reply.Done(0, 0, 0);
        }

        /// <summary>Makes name the session's database and tells the client so; false if there is none.</summary>
        private bool Use(string name)
        {
            string file = null;
            if (!name.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                lock (Databases)
                {
                    if (!Databases.TryGetValue(name, out file))
                    {
                        return false;
                    }
                }
            }
            if (connection != null)
            {
                connection.Dispose();
            }
            // master is a new, empty in-memory SQLite database on each Use, without SQL Server's
            // system tables, and what is made there is lost when the session switches or ends.
            connection = new SqliteConnection("Data Source=" + (file ?? ":memory:"));
            connection.Open();
            reply.EnvChange(1, name, database);
            database = name;
            return true;
        }

        private void Batch(TdsReader request)
        {
            request.SkipAllHeaders();
            Execute(request.Chars(request.Remaining / 2), new Dictionary<string, object>());
        }

        /// <summary>Runs sp_executesql: the statement, the parameter declarations, then the parameters.</summary>
        private void Rpc(TdsReader request)
        {
            request.SkipAllHeaders();
            int nameLength = request.UShort();
            string procedure = nameLength == 0xFFFF ? (request.UShort() == 10 ? "sp_executesql" : "") : request.Chars(nameLength);
            // Only sp_executesql runs; any other procedure, even a system one, fails with 2812,
            // which SQL Server gives only for a procedure that does not exist.
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                reply.Error(2812, 16, "Could not find stored procedure '" + procedure + "'.");
                reply.Done(TdsWriter.DoneError, 0, 0);
                return;
            }
            request.UShort(); // option flags
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            while (request.Remaining > 0)
            {
                string name = request.BVarChar();
                request.Byte(); // status flags
                values.Add(new KeyValuePair<string, object>(name, request.Value()));
            }
            Execute((string)values[0].Value, values.Skip(2).ToDictionary(value => value.Key, value => value.Value));
        }

        private void Transaction(TdsReader request)
        {
            request.SkipAllHeaders();
            int type = request.UShort();
            byte[] descriptor = BitConverter.GetBytes(transaction);
            switch (type)
            {
                case 5: // begin
                    Run("BEGIN");
                    descriptor = BitConverter.GetBytes(++transaction);
                    reply.EnvChange(8, descriptor, new byte[0]);
                    break;
                case 7: // commit
                    Run("COMMIT");
                    reply.EnvChange(9, new byte[0], descriptor);
                    break;
                case 8: // rollback
                    Run("ROLLBACK");
                    reply.EnvChange(10, new byte[0], descriptor);
                    break;
                default:
                    throw new NotSupportedException("transaction request " + type);
            }
            Log("transaction request " + type);
            reply.Done(0, 0, 0);
        }

        private void Run(string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a batch statement by statement; the first error ends it.</summary>
        private void Execute(string batch, Dictionary<string, object> parameters)
        {
            Log(batch + string.Concat(parameters.Select(p => "\n    " + p.Key + " = " + (p.Value ?? "NULL"))));
            List<string> statements = TSql.Split(batch);
            for (int i = 0; i < statements.Count; i++)
            {
                int more = i < statements.Count - 1 ? TdsWriter.DoneMore : 0;
                try
                {
                    Statement(statements[i], parameters, more);
                }
                catch (Exception e)
                {
                    Log("error: " + e.Message);
                    SqlError error = e as SqlError;
                    // Every error but the stub's own SqlError goes out as number 50000 with
                    // SQLite's message, and the first error ends the whole batch; SQL Server gives
                    // its own numbers and runs on after many statement-level errors.
                    reply.Error(error != null ? error.Number : 50000, 16, e.Message);
                    reply.Done(TdsWriter.DoneError, 0, 0);
                    return;
                }
            }
            if (statements.Count == 0)
            {
                reply.Done(0, 0, 0);
            }
        }

        private void Statement(string statement, Dictionary<string, object> parameters, int more)
        {
            Match use = Regex.Match(statement, @"^\s*use\s+\[?(\w+)\]?\s*$", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                if (!Use(use.Groups[1].Value))
                {
                    throw new SqlError(911, "Database '" + use.Groups[1].Value + "' does not exist. Make sure that the name is entered correctly.");
                }
                reply.Done(more, 0, 0);
                return;
            }
            if (Regex.IsMatch(statement, @"^\s*exec(ute)?\s+sp_attach_db\b", RegexOptions.IgnoreCase))
            {
                Attach(statement, parameters);
                reply.Done(more, 0, 0);
                return;
            }

            using (SqliteCommand command = new SqliteCommand(TSql.ToSqlite(statement), connection))
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.Add(new SqliteParameter(parameter.Key, parameter.Value ?? DBNull.Value));
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    long rows = reader.FieldCount == 0 ? reader.RecordsAffected : reply.Rows(reader);
                    reply.Done(more | TdsWriter.DoneCount, TSql.Command(statement), rows);
                }
            }
        }

        /// <summary>
        /// sp_attach_db: database @dbname becomes the SQLite file @filename1, its backslashes read as
        /// folder separators. @filename2, the log, is not needed.
        /// </summary>
        private void Attach(string statement, Dictionary<string, object> parameters)
        {
            Dictionary<string, string> arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match argument in Regex.Matches(statement, @"@(\w+)\s*=\s*(?:N?'((?:[^']|'')*)'|(@\w+))"))
            {
                arguments[argument.Groups[1].Value] = argument.Groups[3].Success
                    ? (string)parameters[argument.Groups[3].Value]
                    : argument.Groups[2].Value.Replace("''", "'");
            }
            string name = arguments["dbname"];
            // The file is later opened as SQLite, so this checks only that it exists, and a SQL
            // Server data file cannot really be attached.
            string file = arguments["filename1"].Replace('\\', '/');
            if (!File.Exists(file))
            {
                throw new SqlError(5120, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            }
            lock (Databases)
            {
                if (Databases.ContainsKey(name))
                {
                    throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                }
                // Attachments are kept only in this process's memory and vanish when it stops,
                // unlike SQL Server, which keeps them across restarts.
                Databases[name] = file;
            }
            Log("attached " + name + " = " + file);
        }

        private void Log(string text)
        {
            Console.WriteLine("[" + id + "] " + text);
        }

        private sealed class SqlError : Exception
        {
            public readonly int Number;

            public SqlError(int number, string message)
                : base(message)
            {
                Number = number;
            }
        }
    }
}
