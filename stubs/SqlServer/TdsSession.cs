// SQL Server stand-in (TDS listener over PostgreSQL): one client connection. Answers PRELOGIN and
// LOGIN7, runs SQL batches, RPCs (sp_executesql and stored procedures, which are PostgreSQL
// functions of the same name) and transaction requests on its own PostgreSQL connection.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        readonly TcpClient client;
        readonly Stream stream;
        readonly string pgConnectionString;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        int packetSize = 4096;
        bool fmtOnly; // SET FMTONLY ON: result sets go out without rows

        public TdsSession(TcpClient client, string pgConnectionString)
        {
            this.client = client;
            stream = client.GetStream();
            this.pgConnectionString = pgConnectionString;
        }

        public void Run()
        {
            try
            {
                while (ReadMessage(out byte type, out byte status, out byte[] data))
                {
                    // A connection reset only rolls back the open transaction; fmtOnly and other
                    // session state stay as they were, unlike SQL Server's reset, which puts SET
                    // options back to their defaults.
                    if ((status & 0x18) != 0 && tx != null) { tx.Rollback(); tx = null; } // connection reset by the pool
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(w, data); break;
                        case 0x01: Batch(w, data); break;
                        case 0x03: Rpc(w, data); break;
                        case 0x0E: TransactionRequest(w, data); break;
                        // Requests run one at a time on this thread, so by the time an attention
                        // arrives nothing is running; it is only acknowledged.
                        case 0x06: w.Done(TdsWriter.TokDone, TdsWriter.DoneAttn, 0, 0); break;
                        default:
                            w.Error(50000, 16, "The stand-in does not handle TDS packet type 0x" + type.ToString("X2"));
                            w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
                            break;
                    }
                    w.Send(stream, 0x04, packetSize);
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                try { tx?.Dispose(); pg?.Dispose(); } catch (Exception) { }
                client.Close();
            }
        }

        bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            var ms = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadFull(header)) { data = null; return false; }
                type = header[0];
                status |= header[1];
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFull(body)) { data = null; return false; }
                ms.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            data = ms.ToArray();
            return true;
        }

        bool ReadFull(byte[] b)
        {
            for (int off = 0, n; off < b.Length; off += n)
                if ((n = stream.Read(b, off, b.Length - off)) == 0) return false;
            return true;
        }

        static void PreLogin(TdsWriter w)
        {
            // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the values.
            byte[][] values =
            {
                new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 },
                new byte[] { 0, 0, 0, 0 }, new byte[] { 0 }
            };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte(0); w.Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] v in values) w.Bytes(v);
        }

        void Login(TdsWriter w, byte[] data)
        {
            // Any user and password; the login's database name is reported back, the data is
            // PostgreSQL's database from the stand-in's connection string.
            packetSize = Math.Clamp(BitConverter.ToInt32(data, 8), 512, 32767);
            bool extension = (data[27] & 0x10) != 0;
            int dbOff = BitConverter.ToUInt16(data, 68), dbLen = BitConverter.ToUInt16(data, 70);
            string database = Encoding.Unicode.GetString(data, dbOff, dbLen * 2);
            try
            {
                pg = new NpgsqlConnection(pgConnectionString);
                pg.Open();
            }
            catch (Exception e)
            {
                w.Error(18456, 14, "Login failed: " + e.Message);
                w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
                return;
            }
            if (database == "") database = pg.Database;
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            if (extension) { w.Byte(0xAE); w.Byte(0xFF); } // FEATUREEXTACK: no features
            w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
            w.Done(TdsWriter.TokDone, 0, 0, 0);
        }

        void Batch(TdsWriter w, byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
            bool ok = RunSql(w, sql, new Dictionary<string, object>(), TdsWriter.TokDone);
            w.Done(TdsWriter.TokDone, ok ? (ushort)0 : TdsWriter.DoneError, 0, 0);
        }

        void Rpc(TdsWriter w, byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                int nameLen = r.UShort();
                // Only the well-known procedure id 10 (sp_executesql) is known. Any other id, such
                // as those of sp_prepare or sp_execute, becomes a call to a function named
                // sp_unknown.
                string proc = nameLen == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "sp_unknown") : r.Chars(nameLen);
                r.UShort();
                var names = new List<string>();
                var values = new List<object>();
                var output = new List<bool>();
                while (!r.AtEnd && data[r.Pos] != 0xFF && data[r.Pos] != 0x80)
                {
                    names.Add(r.BVarChar().ToLowerInvariant());
                    output.Add((r.Byte() & 0x01) != 0);
                    values.Add(TdsColumn.ReadParamValue(r));
                }
                if (!r.AtEnd) r.Byte();
                bool ok;
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var prms = new Dictionary<string, object>();
                    // The second parameter, the declaration string, is never read. Parameter types
                    // come only from the values sent, and undeclared extra parameters are not
                    // refused as SQL Server refuses them.
                    for (int i = 2; i < names.Count; i++) prms[names[i]] = values[i];
                    ok = RunSql(w, values[0] as string ?? "", prms, TdsWriter.TokDoneInProc);
                }
                else
                    ok = CallProcedure(w, proc, names, values, output);
                // The status is always 0, whatever the function did, unlike a SQL Server
                // procedure's RETURN value.
                w.ReturnStatus(0);
                w.Done(TdsWriter.TokDoneProc, (ushort)((ok ? 0 : TdsWriter.DoneError) | (r.AtEnd ? 0 : TdsWriter.DoneMore)), 0, 0);
            }
        }

        void TransactionRequest(TdsWriter w, byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int request = r.UShort();
            byte[] none = new byte[0];
            try
            {
                switch (request)
                {
                    case 5: // begin
                        Begin(w);
                        break;
                    case 7: // commit, and maybe begin again
                    case 8: // rollback
                        if (tx != null) { if (request == 7) tx.Commit(); else tx.Rollback(); tx = null; }
                        w.EnvChangeBytes((byte)(request == 7 ? 9 : 10), none, BitConverter.GetBytes(txId));
                        // The savepoint name is read and ignored, so a rollback always ends the
                        // whole transaction, where SQL Server with a name rolls back only to that
                        // savepoint.
                        if (!r.AtEnd) r.BVarChar();
                        if (!r.AtEnd && r.Byte() == 1) Begin(w);
                        break;
                    default:
                        // Savepoints (request 9) and distributed transaction requests are refused
                        // here, though SQL Server handles them.
                        throw new NotSupportedException("Transaction request " + request + " is not handled by the stand-in");
                }
                w.Done(TdsWriter.TokDone, 0, 0, 0);
            }
            catch (Exception e)
            {
                w.Error(ErrorNumber(e), 16, e.Message);
                w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
            }
        }

        void Begin(TdsWriter w)
        {
            tx = pg.BeginTransaction();
            txId++;
            w.EnvChangeBytes(8, BitConverter.GetBytes(txId), new byte[0]);
        }

        /// <summary>Runs each statement of a batch; stops at the first error, which goes out as an
        /// ERROR token. Returns false after an error.</summary>
        bool RunSql(TdsWriter w, string sql, Dictionary<string, object> prms, byte doneToken)
        {
            try
            {
                foreach (Statement st in SqlTranslator.Translate(sql))
                {
                    if (st.Kind != StatementKind.Sql)
                    {
                        // With FMTONLY ON the statements still run here; WriteResult only skips
                        // their rows. An INSERT or UPDATE therefore changes data, where SQL Server
                        // would only describe the result.
                        if (st.Kind == StatementKind.FmtOnlyOn || st.Kind == StatementKind.FmtOnlyOff) fmtOnly = st.Kind == StatementKind.FmtOnlyOn;
                        if (st.Kind == StatementKind.Backup) Backup(st, prms);
                        w.Done(doneToken, TdsWriter.DoneMore, 0, 0);
                        continue;
                    }
                    using var cmd = new NpgsqlCommand(st.Sql, pg, tx);
                    foreach (string name in st.Params)
                    {
                        if (!prms.TryGetValue(name, out object v))
                            throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
                        cmd.Parameters.Add(Parameter(v));
                    }
                    NpgsqlDataReader reader;
                    try { reader = cmd.ExecuteReader(); }
                    catch (PostgresException e) when ((e.SqlState == "42P18" || e.SqlState == "42P08") && tx == null)
                    {
                        // A parameter whose type nothing around it gives (@p IS NULL): send the values typed.
                        cmd.Parameters.Clear();
                        foreach (string name in st.Params)
                            cmd.Parameters.Add(prms[name] is DBNull ? new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Text, Value = DBNull.Value } : new NpgsqlParameter { Value = prms[name] });
                        reader = cmd.ExecuteReader();
                    }
                    using (reader) WriteResult(w, reader, st.Aliases, doneToken, fmtOnly);
                }
                return true;
            }
            catch (Exception e)
            {
                // The first failing statement ends the whole batch. SQL Server goes on after
                // statement-level errors such as a key violation unless XACT_ABORT is on.
                w.Error(ErrorNumber(e), 16, e is PostgresException pe ? pe.MessageText : e.Message);
                return false;
            }
        }

        /// <summary>Values go to PostgreSQL as untyped text, so that PostgreSQL gives each the type
        /// its place in the statement needs, as SQL Server converts parameters; bytes stay bytea.</summary>
        static NpgsqlParameter Parameter(object v)
        {
            if (v is byte[] b) return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Bytea, Value = b };
            object text = v switch
            {
                null or DBNull => DBNull.Value,
                bool x => x ? "1" : "0",
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fffffff"),
                DateTimeOffset o => o.ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz"),
                IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
                _ => v.ToString()
            };
            return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = text };
        }

        /// <summary>Sends a statement's rows (COLMETADATA and ROW tokens) or its row count.</summary>
        static void WriteResult(TdsWriter w, NpgsqlDataReader reader, List<string> aliases, byte doneToken, bool noRows = false)
        {
            int n = reader.FieldCount;
            if (n == 0 || (n == 1 && reader.GetDataTypeName(0) == "void"))
            {
                while (reader.Read()) { }
                int ra = reader.RecordsAffected;
                w.Done(doneToken, (ushort)(TdsWriter.DoneMore | (ra >= 0 && n == 0 ? TdsWriter.DoneCount : 0)), 0, Math.Max(ra, 0));
                return;
            }
            var rows = new List<object[]>();
            while (!noRows && reader.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Value(reader, i);
                rows.Add(row);
            }
            var cols = new TdsColumn[n];
            for (int i = 0; i < n; i++)
            {
                Type t;
                try { t = reader.GetFieldType(i); } catch (Exception) { t = typeof(string); }
                string name = reader.GetName(i);
                name = name == "?column?" ? "" : aliases.FirstOrDefault(a => a.Equals(name, StringComparison.OrdinalIgnoreCase)) ?? name;
                int scale = t == typeof(decimal) ? rows.Select(r => r[i] is decimal d ? TdsColumn.ScaleOf(d) : 0).DefaultIfEmpty(0).Max() : 0;
                cols[i] = TdsColumn.For(name, t, scale, reader.GetDataTypeName(i));
            }
            w.Byte(0x81); w.UShort(n);
            foreach (TdsColumn c in cols) c.WriteMetadata(w);
            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++) cols[i].WriteValue(w, row[i]);
            }
            w.Done(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdSelect, rows.Count);
        }

        static object Value(NpgsqlDataReader reader, int i)
        {
            if (reader.IsDBNull(i)) return DBNull.Value;
            try { return reader.GetValue(i); }
            catch (Exception) { return reader.GetFieldValue<string>(i); }
        }

        /// <summary>A stored procedure is the PostgreSQL function of the same name (lower case, no
        /// schema). Parameters go by name (@uname -> uname) where the function names its arguments,
        /// else by position. A function with OUT arguments fills the output parameters from its row;
        /// a void function returns nothing; any other returns its rows as a result set.</summary>
        bool CallProcedure(TdsWriter w, string proc, List<string> names, List<object> values, List<bool> output)
        {
            string fname = proc.Split('.').Last().Trim('[', ']', '"').ToLowerInvariant();
            try
            {
                string[] argNames, argModes;
                string returnType;
                using (var look = new NpgsqlCommand(
                    "SELECT p.proargnames, p.proargmodes::text[], p.prorettype::regtype::text FROM pg_proc p " +
                    "WHERE p.proname = $1 AND pg_function_is_visible(p.oid) ORDER BY p.pronargs DESC LIMIT 1", pg, tx))
                {
                    look.Parameters.Add(new NpgsqlParameter { Value = fname });
                    using var lr = look.ExecuteReader();
                    if (!lr.Read()) throw new InvalidOperationException("Could not find stored procedure '" + proc + "'.");
                    argNames = lr.IsDBNull(0) ? new string[0] : lr.GetFieldValue<string[]>(0);
                    argModes = lr.IsDBNull(1) ? null : lr.GetFieldValue<string[]>(1);
                    returnType = lr.GetString(2);
                }
                var call = new StringBuilder("SELECT * FROM \"" + fname.Replace("\"", "\"\"") + "\"(");
                var cmd = new NpgsqlCommand { Connection = pg, Transaction = tx };
                int inputs = 0;
                bool hasOut = false;
                bool byName = names.Any(x => argNames.Contains(x.TrimStart('@'), StringComparer.OrdinalIgnoreCase));
                int count = argModes?.Length ?? (byName ? argNames.Length : names.Count);
                for (int a = 0; a < count; a++)
                {
                    string mode = argModes?[a] ?? "i";
                    if (mode == "o" || mode == "b") hasOut = true;
                    if (mode != "i" && mode != "b" && mode != "v") continue;
                    string an = byName && a < argNames.Length ? argNames[a] : "";
                    int k = byName ? names.IndexOf("@" + an.ToLowerInvariant()) : inputs;
                    inputs++;
                    if (k < 0 || k >= names.Count) continue;
                    if (cmd.Parameters.Count > 0) call.Append(", ");
                    if (byName) call.Append('"').Append(an.Replace("\"", "\"\"")).Append("\" => ");
                    cmd.Parameters.Add(Parameter(values[k]));
                    call.Append('$').Append(cmd.Parameters.Count);
                }
                cmd.CommandText = call.Append(')').ToString();
                using (cmd)
                using (var reader = cmd.ExecuteReader())
                {
                    if (!hasOut) { WriteResult(w, reader, new List<string>(), TdsWriter.TokDoneInProc); return true; }
                    var row = new Dictionary<string, object>();
                    var types = new Dictionary<string, Type>();
                    if (reader.Read())
                        for (int i = 0; i < reader.FieldCount; i++) { row["@" + reader.GetName(i)] = Value(reader, i); types["@" + reader.GetName(i)] = reader.GetFieldType(i); }
                    for (int k = 0; k < names.Count; k++)
                    {
                        if (!output[k]) continue;
                        object v = row.TryGetValue(names[k], out object x) ? x : DBNull.Value;
                        var col = TdsColumn.For(names[k], types.TryGetValue(names[k], out Type t) ? t : typeof(string), v is decimal d ? TdsColumn.ScaleOf(d) : 0);
                        w.Byte(0xAC); w.UShort(k); w.BVarChar(names[k]); w.Byte(0x01); w.Int(0); w.UShort(0x0001);
                        col.WriteTypeInfo(w);
                        col.WriteValue(w, v);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                w.Error(ErrorNumber(e), 16, e is PostgresException pe ? pe.MessageText : e.Message);
                return false;
            }
        }

        /// <summary>BACKUP DATABASE x TO DISK = file: pg_dump of the stand-in's database to that file.</summary>
        void Backup(Statement st, Dictionary<string, object> prms)
        {
            string file = st.BackupFile.StartsWith("@") ? (prms.TryGetValue(st.BackupFile, out object v) ? v as string : null) : st.BackupFile;
            if (string.IsNullOrEmpty(file)) throw new InvalidOperationException("BACKUP DATABASE needs a file.");
            var cs = new NpgsqlConnectionStringBuilder(pgConnectionString);
            string exe = File.Exists("/usr/bin/pg_dump") ? "/usr/bin/pg_dump"
                : Directory.GetDirectories("/usr/lib/postgresql").Select(d => Path.Combine(d, "bin", "pg_dump")).FirstOrDefault(File.Exists) ?? "pg_dump";
            var psi = new ProcessStartInfo(exe) { RedirectStandardError = true, UseShellExecute = false };
            foreach (string a in new[] { "-h", cs.Host, "-p", cs.Port.ToString(), "-U", cs.Username ?? Environment.UserName, "-f", file, cs.Database ?? pg.Database })
                psi.ArgumentList.Add(a);
            if (cs.Password != null) psi.Environment["PGPASSWORD"] = cs.Password;
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new IOException("BACKUP DATABASE failed: " + err.Trim());
        }

        /// <summary>SQL Server's numbers for the errors the program may tell apart.</summary>
        static int ErrorNumber(Exception e) => (e as PostgresException)?.SqlState switch
        {
            "23505" => 2627, // unique key
            "23503" => 547,  // foreign key
            "23502" => 515,  // not null
            "42P01" => 208,  // no such table
            "42703" => 207,  // no such column
            "42601" => 102,  // syntax
            _ => 50000
        };
    }
}
