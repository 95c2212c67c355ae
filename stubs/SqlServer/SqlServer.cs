// Stand-in for SQL Server: speaks TDS 7.4 to SqlClient on 127.0.0.1:1433 and hands each batch,
// procedure call and sp_executesql to PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
	public static class Program
	{
		public static void Main()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			var listener = new TcpListener(IPAddress.Loopback, 1433);
			listener.Start();
			while (true)
			{
				var client = listener.AcceptTcpClient();
				new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>
	/// A result column or an RPC parameter. Type is the TDS type byte; Len is the byte length of
	/// INTN/BITN/MONEYN/DATETIMEN, or for strings the longest value in characters (0 for any).
	/// </summary>
	public class Col
	{
		public string Name;
		public string Pg;
		public byte Type;
		public int Len;
		public byte Prec, Scale;
		public bool Out;
		public object Value;
	}

	public class ResultSet
	{
		public List<Col> Cols;
		public List<object[]> Rows;
	}

	public class Session
	{
		const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
		const ushort More = 0x01, Failed = 0x02, Count = 0x10, Attn = 0x20, Select = 0xC1;
		static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		static readonly byte[] Descriptor = BitConverter.GetBytes(1L);
		static readonly DateTime Epoch = new DateTime(1900, 1, 1);
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly Encoding Ansi = Encoding.GetEncoding(1252);

		readonly TcpClient client;
		NetworkStream s;
		readonly MemoryStream o = new MemoryStream();
		readonly BinaryWriter w;
		int packetSize = 4096;
		NpgsqlConnection pg;
		NpgsqlTransaction tx;

		public Session(TcpClient client)
		{
			this.client = client;
			w = new BinaryWriter(o, Encoding.Unicode);
		}

		public void Run()
		{
			try
			{
				s = client.GetStream();
				while (true)
				{
					byte type, status;
					byte[] d = Read(out type, out status);
					// A packet flagged to reset the connection only rolls back the open
					// transaction in this stub. SQL Server also resets the session's settings,
					// temporary tables and other state before it runs the request.
					if ((status & 0x18) != 0 && tx != null)
					{
						tx.Rollback();
						tx = null;
					}
					var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
					if (type == 0x12)
						PreLogin();
					else if (type == 0x10)
					{
						if (!Login(d))
						{
							Flush();
							return;
						}
					}
					else if (type == 0x06)
						WriteDone(Done, Attn, 0, 0);
					else
					{
						try
						{
							if (type == 0x01)
								Batch(r);
							else if (type == 0x03)
								Rpc(r, d.Length);
							else if (type == 0x0E)
								Tm(r);
							else
								throw new NotSupportedException("packet type " + type);
						}
						catch (Exception e)
						{
							o.SetLength(0);
							Abort();
							// Every failure is sent back as error 50000 with severity 16 and state
							// 1, carrying the PostgreSQL message text. SQL Server gives each kind
							// of error its own number, severity and state.
							WriteError(50000, e is PostgresException pe ? pe.MessageText : e.Message);
							WriteDone(Done, Failed, 0, 0);
						}
					}
					Flush();
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				pg?.Dispose();
				client.Dispose();
			}
		}

		byte[] Read(out byte type, out byte status)
		{
			var m = new MemoryStream();
			var h = new byte[8];
			type = status = 0;
			do
			{
				s.ReadExactly(h);
				type = h[0];
				status |= h[1];
				var body = new byte[(h[2] << 8 | h[3]) - 8];
				s.ReadExactly(body);
				m.Write(body);
			}
			while ((h[1] & 1) == 0);
			return m.ToArray();
		}

		void Flush()
		{
			// Whole packets in one write: SqlClient's managed SNI takes each read for a packet.
			byte[] b = o.ToArray();
			var m = new MemoryStream();
			int pos = 0;
			byte id = 1;
			while (pos < b.Length)
			{
				int n = Math.Min(packetSize - 8, b.Length - pos);
				m.Write(new byte[] { 4, (byte)(pos + n == b.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
				m.Write(b, pos, n);
				pos += n;
			}
			s.Write(m.ToArray());
			o.SetLength(0);
		}

		void PreLogin()
		{
			// VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off), then the terminator.
			byte[] opts = { 0, 1, 2, 4 };
			byte[][] vals = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
			int off = opts.Length * 5 + 1;
			for (int i = 0; i < opts.Length; i++)
			{
				w.Write(new byte[] { opts[i], (byte)(off >> 8), (byte)off, 0, (byte)vals[i].Length });
				off += vals[i].Length;
			}
			w.Write((byte)0xFF);
			foreach (var v in vals)
				w.Write(v);
		}

		/// <summary>
		/// The login's user name and password are never read, so any credentials are accepted. SQL
		/// Server refuses a login whose credentials do not match.
		/// </summary>
		bool Login(byte[] d)
		{
			int size = BitConverter.ToInt32(d, 8);
			string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), 2 * BitConverter.ToUInt16(d, 70));
			if (db.Length == 0)
				db = "master";
			try
			{
				var cs = new NpgsqlConnectionStringBuilder { Host = "/var/run/postgresql", Username = "postgres", Pooling = false };
				cs.Database = db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : db.ToLowerInvariant();
				pg = new NpgsqlConnection(cs.ConnectionString);
				pg.Open();
			}
			catch (Exception e)
			{
				WriteError(4060, "Cannot open database \"" + db + "\" requested by the login. " + e.Message);
				WriteDone(Done, Failed, 0, 0);
				return false;
			}
			WriteEnv(1, db, "master");
			Token(0xE3, () =>
			{
				w.Write((byte)7);
				w.Write((byte)Collation.Length);
				w.Write(Collation);
				w.Write((byte)0);
			});
			Token(0xAD, () =>
			{
				w.Write((byte)1);
				w.Write(new byte[] { 0x74, 0, 0, 4 });
				WriteB("Microsoft SQL Server");
				w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
			});
			if (size >= 512 && size <= 32767)
				WriteEnv(4, size.ToString(Inv), "4096");
			WriteDone(Done, 0, 0, 0);
			Flush();
			if (size >= 512 && size <= 32767)
				packetSize = size;
			return true;
		}

		void SkipHeaders(BinaryReader r)
		{
			r.BaseStream.Position = r.ReadUInt32();
		}

		void Batch(BinaryReader r)
		{
			SkipHeaders(r);
			string sql = new string(r.ReadChars((int)(r.BaseStream.Length - r.BaseStream.Position) / 2));
			var sets = new List<ResultSet>();
			int n = Query(sql, null, sets);
			foreach (var set in sets)
				WriteSet(set, Done);
			// The whole batch ends with a single DONE that carries the total number of rows
			// affected. SQL Server sends one for each statement.
			WriteDone(Done, (ushort)(n >= 0 ? Count : 0), 0, Math.Max(n, 0));
		}

		void Rpc(BinaryReader r, int length)
		{
			SkipHeaders(r);
			while (r.BaseStream.Position < length)
			{
				int nameLength = r.ReadUInt16();
				string name = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(nameLength));
				r.ReadUInt16();
				var ps = new List<Col>();
				while (r.BaseStream.Position < length)
				{
					byte b = r.ReadByte();
					if (b == 0xFF || b == 0xFE)
						break;
					ps.Add(ReadParam(r, b));
				}
				if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
					ExecuteSql(ps);
				else
					Call(name, ps);
			}
		}

		// sp_executesql: statement, declarations, then the values by @name.
		void ExecuteSql(List<Col> ps)
		{
			var names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			var args = new List<NpgsqlParameter>();
			for (int i = 2; i < ps.Count; i++)
			{
				names[ps[i].Name] = args.Count + 1;
				args.Add(Bind(ps[i]));
			}
			var sets = new List<ResultSet>();
			int n = Query(Positional((string)ps[0].Value, names), args, sets);
			foreach (var set in sets)
				WriteSet(set, DoneInProc);
			WriteDone(DoneProc, (ushort)(n >= 0 ? Count : 0), 0, Math.Max(n, 0));
		}

		// Rewrites @name to $n outside string literals, quoted identifiers and comments.
		static string Positional(string sql, Dictionary<string, int> names)
		{
			var sb = new StringBuilder();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int end = i + 1;
				if (c == '\'' || c == '"')
				{
					end = sql.IndexOf(c, i + 1);
					end = end < 0 ? sql.Length : end + 1;
				}
				else if (c == '-' && end < sql.Length && sql[end] == '-')
				{
					end = sql.IndexOf('\n', i);
					end = end < 0 ? sql.Length : end;
				}
				else if (c == '/' && end < sql.Length && sql[end] == '*')
				{
					end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					end = end < 0 ? sql.Length : end + 2;
				}
				else if (c == '@')
				{
					while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_' || sql[end] == '@' || sql[end] == '#' || sql[end] == '$'))
						end++;
					if (names.TryGetValue(sql.Substring(i, end - i), out int n))
					{
						sb.Append('$').Append(n);
						i = end;
						continue;
					}
				}
				sb.Append(sql, i, end - i);
				i = end;
			}
			return sb.ToString();
		}

		// A procedure is the function of that name in dbo, called with the input parameters in named
		// notation; output parameters come from the result columns of the same names, and each
		// refcursor it returns is fetched as one result set.
		void Call(string name, List<Col> ps)
		{
			name = name.Replace("[", "").Replace("]", "");
			if (name.IndexOf('.') < 0)
				name = "dbo." + name;
			var args = new List<NpgsqlParameter>();
			var sql = new StringBuilder();
			foreach (var p in ps)
			{
				if (p.Out)
					continue;
				sql.Append(args.Count > 0 ? ", " : "").Append(p.Name.TrimStart('@')).Append(" => $").Append(args.Count + 1);
				args.Add(Bind(p));
			}
			var own = tx == null ? pg.BeginTransaction() : null;
			var sets = new List<ResultSet>();
			try
			{
				Query("select * from " + name + "(" + sql + ")", args, sets);
				var result = sets[0];
				sets.Clear();
				bool matched = false;
				foreach (var p in ps)
				{
					if (!p.Out)
						continue;
					int i = result.Cols.FindIndex(c => c.Name.Equals(p.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
					p.Value = i >= 0 && result.Rows.Count > 0 ? result.Rows[0][i] : null;
					matched |= i >= 0;
				}
				var cursors = new List<string>();
				foreach (var row in result.Rows)
					for (int i = 0; i < row.Length; i++)
						if (result.Cols[i].Pg == "refcursor" && row[i] != null)
							cursors.Add((string)row[i]);
				foreach (var cursor in cursors)
					Query("fetch all from \"" + cursor.Replace("\"", "\"\"") + "\"", null, sets);
				if (cursors.Count == 0 && !matched && result.Cols.Exists(c => c.Pg != "void"))
					sets.Add(result);
				own?.Commit();
			}
			catch
			{
				own?.Rollback();
				throw;
			}
			foreach (var set in sets)
				WriteSet(set, DoneInProc);
			// The return status is always 0 here, whatever the function returned. SQL Server sends
			// the value of the procedure's RETURN statement.
			w.Write((byte)0x79);
			w.Write(0);
			for (int i = 0; i < ps.Count; i++)
			{
				var p = ps[i];
				if (!p.Out)
					continue;
				var c = new Col { Type = p.Type, Len = p.Len, Prec = p.Prec, Scale = p.Scale };
				if (c.Type == 0x6C)
					c.Type = 0x6A;
				else if (c.Type == 0x6E || c.Type == 0x6F)
					c.Len = 8;
				else if (c.Type != 0x26 && c.Type != 0x68 && c.Type != 0x6A && c.Type != 0x6E && c.Type != 0x6F)
					c.Type = 0xE7;
				w.Write((byte)0xAC);
				w.Write((ushort)i);
				WriteB(p.Name);
				w.Write((byte)1);
				w.Write(0);
				w.Write((ushort)1);
				WriteTypeInfo(c);
				WriteValue(c, p.Value);
			}
			WriteDone(DoneProc, 0, 0, 0);
		}

		// Transaction manager requests: begin (5), commit (7) and rollback (8).
		void Tm(BinaryReader r)
		{
			SkipHeaders(r);
			int request = r.ReadUInt16();
			if (request == 5)
			{
				tx = pg.BeginTransaction();
				// Every transaction gets the same descriptor, built from 1. SQL Server hands out a
				// distinct descriptor for each transaction it begins.
				WriteTranEnv(8, Descriptor, new byte[0]);
			}
			else if (request == 7 || request == 8)
			{
				if (request == 7)
					tx?.Commit();
				else
					tx?.Rollback();
				tx = null;
				WriteTranEnv((byte)(request == 7 ? 9 : 10), new byte[0], Descriptor);
			}
			else
				throw new NotSupportedException("transaction manager request " + request);
			WriteDone(Done, 0, 0, 0);
		}

		void Abort()
		{
			if (tx == null)
				return;
			try
			{
				tx.Rollback();
			}
			catch (Exception)
			{
			}
			tx = null;
			WriteTranEnv(10, new byte[0], Descriptor);
		}

		int Query(string sql, List<NpgsqlParameter> args, List<ResultSet> sets)
		{
			using (var cmd = new NpgsqlCommand(sql, pg))
			{
				if (args != null)
					cmd.Parameters.AddRange(args.ToArray());
				using (var r = cmd.ExecuteReader())
				{
					do
					{
						if (r.FieldCount == 0)
							continue;
						var set = new ResultSet { Cols = new List<Col>(), Rows = new List<object[]>() };
						for (int i = 0; i < r.FieldCount; i++)
							set.Cols.Add(new Col { Name = r.GetName(i), Pg = r.GetDataTypeName(i) });
						while (r.Read())
						{
							var row = new object[r.FieldCount];
							for (int i = 0; i < row.Length; i++)
								row[i] = set.Cols[i].Pg == "void" || r.IsDBNull(i) ? null : r.GetValue(i);
							set.Rows.Add(row);
						}
						for (int i = 0; i < r.FieldCount; i++)
							Describe(set.Cols[i], set.Cols[i].Pg == "void" ? typeof(string) : r.GetFieldType(i), set.Rows, i);
						sets.Add(set);
					}
					while (r.NextResult());
					r.Close();
					return r.RecordsAffected;
				}
			}
		}

		static void Describe(Col c, Type t, List<object[]> rows, int i)
		{
			c.Len = 8;
			if (t == typeof(short) || t == typeof(int) || t == typeof(long))
			{
				c.Type = 0x26;
				c.Len = t == typeof(short) ? 2 : t == typeof(int) ? 4 : 8;
			}
			else if (t == typeof(bool))
			{
				c.Type = 0x68;
				c.Len = 1;
			}
			else if (t == typeof(DateTime) || t == typeof(DateOnly))
				c.Type = 0x6F;
			else if (t == typeof(decimal) && c.Pg == "money")
				c.Type = 0x6E;
			else if (t == typeof(decimal))
			{
				c.Type = 0x6A;
				c.Prec = 38;
				foreach (var row in rows)
					if (row[i] != null)
						c.Scale = Math.Max(c.Scale, (byte)((decimal.GetBits((decimal)row[i])[3] >> 16) & 0xFF));
			}
			else
			{
				c.Type = 0xE7;
				c.Len = 0;
			}
		}

		static NpgsqlParameter Bind(Col p)
		{
			object v = p.Value ?? DBNull.Value;
			var t = NpgsqlDbType.Unknown;
			if (p.Type == 0x26)
			{
				t = p.Len == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer;
				if (p.Value != null && p.Len != 8)
					v = Convert.ToInt32(p.Value);
			}
			else if (p.Type == 0x68)
				t = NpgsqlDbType.Boolean;
			else if (p.Type == 0x6A || p.Type == 0x6C)
				t = NpgsqlDbType.Numeric;
			else if (p.Type == 0x6F)
				t = NpgsqlDbType.Timestamp;
			else if (p.Value is decimal m)
				v = m.ToString(Inv);
			return new NpgsqlParameter { NpgsqlDbType = t, Value = v };
		}

		// One RPC parameter: name, status, TYPE_INFO and value; b is the name's length byte.
		static Col ReadParam(BinaryReader r, byte b)
		{
			var p = new Col { Name = new string(r.ReadChars(b)) };
			p.Out = (r.ReadByte() & 1) != 0;
			p.Type = r.ReadByte();
			byte[] text = null;
			switch (p.Type)
			{
				case 0x26:
				case 0x68:
				case 0x6E:
				case 0x6F:
					p.Len = r.ReadByte();
					int n = r.ReadByte();
					if (n == 0)
						break;
					if (p.Type == 0x26)
						p.Value = n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();
					else if (p.Type == 0x68)
						p.Value = r.ReadByte() != 0;
					else if (p.Type == 0x6E)
						p.Value = (n == 4 ? r.ReadInt32() : (long)r.ReadInt32() << 32 | r.ReadUInt32()) / 10000m;
					else if (n == 4)
						p.Value = Epoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
					else
						p.Value = Epoch.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
					break;
				case 0x6A:
				case 0x6C:
					r.ReadByte();
					p.Prec = r.ReadByte();
					p.Scale = r.ReadByte();
					n = r.ReadByte();
					if (n == 0)
						break;
					bool negative = r.ReadByte() == 0;
					var m = new int[4];
					for (int i = 0; i < n - 1; i++)
						m[i / 4] |= r.ReadByte() << (8 * (i % 4));
					p.Value = new decimal(m[0], m[1], m[2], negative, p.Scale);
					break;
				case 0xA7:
				case 0xAF:
				case 0xE7:
				case 0xEF:
					p.Len = r.ReadUInt16();
					r.ReadBytes(5);
					if (p.Len == 0xFFFF)
					{
						p.Len = 0;
						if (r.ReadUInt64() == ulong.MaxValue)
							break;
						var plp = new MemoryStream();
						for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32())
							plp.Write(r.ReadBytes(chunk));
						text = plp.ToArray();
					}
					else
					{
						n = r.ReadUInt16();
						if (n != 0xFFFF)
							text = r.ReadBytes(n);
					}
					break;
				case 0x23:
				case 0x63:
					r.ReadInt32();
					r.ReadBytes(5);
					n = r.ReadInt32();
					if (n >= 0)
						text = r.ReadBytes(n);
					break;
				default:
					throw new NotSupportedException("parameter type 0x" + p.Type.ToString("X2"));
			}
			bool unicode = p.Type == 0xE7 || p.Type == 0xEF || p.Type == 0x63;
			if (unicode)
				p.Len /= 2;
			if (text != null)
				p.Value = (unicode ? Encoding.Unicode : Ansi).GetString(text);
			return p;
		}

		void Token(byte type, Action body)
		{
			w.Write(type);
			long start = o.Position;
			w.Write((ushort)0);
			body();
			long end = o.Position;
			o.Position = start;
			w.Write((ushort)(end - start - 2));
			o.Position = end;
		}

		void WriteB(string text)
		{
			w.Write((byte)text.Length);
			w.Write(text.ToCharArray());
		}

		void WriteEnv(byte type, string value, string old)
		{
			Token(0xE3, () =>
			{
				w.Write(type);
				WriteB(value);
				WriteB(old);
			});
		}

		void WriteTranEnv(byte type, byte[] value, byte[] old)
		{
			Token(0xE3, () =>
			{
				w.Write(type);
				w.Write((byte)value.Length);
				w.Write(value);
				w.Write((byte)old.Length);
				w.Write(old);
			});
		}

		void WriteError(int number, string message)
		{
			Token(0xAA, () =>
			{
				w.Write(number);
				w.Write((byte)1);
				w.Write((byte)16);
				w.Write((ushort)message.Length);
				w.Write(message.ToCharArray());
				WriteB("SqlServer");
				WriteB("");
				w.Write(1);
			});
		}

		void WriteDone(byte token, ushort status, ushort command, long rows)
		{
			w.Write(token);
			w.Write(status);
			w.Write(command);
			w.Write(rows);
		}

		void WriteSet(ResultSet set, byte done)
		{
			w.Write((byte)0x81);
			w.Write((ushort)set.Cols.Count);
			foreach (var c in set.Cols)
			{
				w.Write(0);
				w.Write((ushort)1);
				WriteTypeInfo(c);
				WriteB(c.Name);
			}
			foreach (var row in set.Rows)
			{
				w.Write((byte)0xD1);
				for (int i = 0; i < row.Length; i++)
					WriteValue(set.Cols[i], row[i]);
			}
			WriteDone(done, (ushort)(More | Count), Select, set.Rows.Count);
		}

		void WriteTypeInfo(Col c)
		{
			w.Write(c.Type);
			if (c.Type == 0x6A)
			{
				w.Write((byte)17);
				w.Write(c.Prec);
				w.Write(c.Scale);
			}
			else if (c.Type == 0xE7)
			{
				w.Write((ushort)0xFFFF);
				w.Write(Collation);
			}
			else
				w.Write((byte)c.Len);
		}

		void WriteValue(Col c, object v)
		{
			if (v == null || v is DBNull)
			{
				if (c.Type == 0xE7)
					w.Write(ulong.MaxValue);
				else
					w.Write((byte)0);
				return;
			}
			if (c.Type == 0x26)
			{
				long n = Convert.ToInt64(v);
				w.Write((byte)c.Len);
				if (c.Len == 1)
					w.Write((byte)n);
				else if (c.Len == 2)
					w.Write((short)n);
				else if (c.Len == 4)
					w.Write((int)n);
				else
					w.Write(n);
			}
			else if (c.Type == 0x68)
			{
				w.Write((byte)1);
				w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0));
			}
			else if (c.Type == 0x6E)
			{
				long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
				w.Write((byte)8);
				w.Write((int)(m >> 32));
				w.Write((uint)m);
			}
			else if (c.Type == 0x6F)
			{
				var d = v is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
				int days = (d.Date - Epoch).Days;
				long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
				if (ticks >= 300L * 86400)
				{
					days++;
					ticks = 0;
				}
				w.Write((byte)8);
				w.Write(days);
				w.Write((uint)ticks);
			}
			else if (c.Type == 0x6A)
			{
				decimal x = decimal.Round(Convert.ToDecimal(v), c.Scale);
				int[] b = decimal.GetBits(x);
				var mag = ((BigInteger)(uint)b[2] << 64 | (BigInteger)(uint)b[1] << 32 | (uint)b[0]) * BigInteger.Pow(10, c.Scale - ((b[3] >> 16) & 0xFF));
				var bytes = new byte[16];
				mag.TryWriteBytes(bytes, out _, true);
				w.Write((byte)17);
				w.Write((byte)(x < 0 ? 0 : 1));
				w.Write(bytes);
			}
			else
			{
				string text = v as string ?? (v is TimeOnly time ? time.ToTimeSpan().ToString() : Convert.ToString(v, Inv));
				if (c.Len > 0 && text.Length > c.Len)
					text = text.Substring(0, c.Len);
				byte[] b = Encoding.Unicode.GetBytes(text);
				w.Write((ulong)b.Length);
				if (b.Length > 0)
				{
					w.Write(b.Length);
					w.Write(b);
				}
				w.Write(0);
			}
		}
	}
}
