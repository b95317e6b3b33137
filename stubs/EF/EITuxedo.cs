// Stand-in for the steel-works vendor framework's call to the Tuxedo application server
// (EI.EITuxedo) and for that server. These services run on a local SQLite database (SteelWorks.db,
// made from SteelWorks.sql beside this assembly when it is missing):
//   ed_dyn_sql, sm_acdynsql  run the SQL in column code_class or sql_statement (Oracle dialect:
//                            sysdate, "from dual", nvl, decode, to_char, to_date, to_number);
//   ep02_inq                 answers the value set code_class from table tep0002;
//   <master>_inq/_ins/_upd/_del  of the master screens (smdta1..smdta5, smdfa9) act on the table of
//                            the same name (tsmdta1 ...) with the columns of the request's block
//                            (SMDTA4 asks by its field ckdm, taken as tsmdta4's stock_code).
// The server logic of the other typed services (sm01_ins, smdt43_res ...) is not in this project:
// an inquiry (_inq*, _rpt, _prt) answers an empty block, any other service changes no data and
// answers a failure flag saying it is not available.
// The last call is kept (LastService, LastRequest), so a test sees the request a screen builds.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace EI
{
	public class EITuxedo
	{
		/// <summary>Sends the request to a service and returns its reply.</summary>
		public static EIInfo CallService(string service, EIInfo request)
		{
			return EITuxedoServer.Call(service, request);
		}
	}

	public class EITuxedoServer
	{
		/// <summary>The database file; SM_TUXEDO_DB when set, else SteelWorks.db beside this assembly.</summary>
		public static string DatabasePath = Environment.GetEnvironmentVariable("SM_TUXEDO_DB")
			?? Path.Combine(Folder, "SteelWorks.db");

		/// <summary>The folder this assembly was loaded from (not a shadow copy), where SteelWorks.sql is.</summary>
		public static string Folder
		{
			get { return Path.GetDirectoryName(new Uri(typeof(EITuxedoServer).Assembly.CodeBase).LocalPath); }
		}

		private static readonly object gate = new object();
		private static bool registered;

		/// <summary>The service last called and the request it got.</summary>
		public static string LastService;
		public static EIInfo LastRequest;

		public static EIInfo Call(string service, EIInfo request)
		{
			LastService = service;
			LastRequest = request;
			switch (service)
			{
				case "ed_dyn_sql":
				case "sm_acdynsql":
					string sql = request.GetColVal(1, 1, "code_class");
					if (sql.Trim().Length == 0) sql = request.GetColVal(1, 1, "sql_statement");
					return Run(sql, null);
				case "ep02_inq":
					return Run("select code, code_desc_1_content from tep0002 where code_class = @code_class order by code",
						request.GetColVal(1, 1, "code_class"));
				default:
					Match master = Regex.Match(service, @"^(smdta[1-5]|smdfa9)_(inq|ins|upd|del)$");
					if (master.Success) return Master("t" + master.Groups[1].Value, master.Groups[2].Value, request.blk_info[0]);
					if (Regex.IsMatch(service, @"_(inq\w*|rpt|prt)$")) return Empty(request);
					return Failure("服务 " + service + " 的服务器逻辑不在本项目中，此处不可用，未做任何处理");
			}
		}

		/// <summary>A reply with the failure flag and the message; from a database error also its code and message.</summary>
		private static EIInfo Failure(string msg, SqliteException e = null)
		{
			EIInfo reply = new EIInfo();
			reply.sys_info.flag = -1;
			reply.sys_info.msg = msg;
			if (e == null) return reply;
			reply.sys_info.sqlcode = (int)e.ErrorCode;
			reply.sys_info.sqlmes = e.Message;
			return reply;
		}

		/// <summary>
		/// A master screen's service on its table: inq answers the rows whose columns equal the filled
		/// fields of the request; ins stores the request's rows, upd changes them by the table's key and
		/// del removes them, all or none; an empty value is stored as null, as Oracle stores it. Request
		/// columns the table lacks (the tick box) are not stored; as a criterion such a column, a
		/// duplicate key or a missing row answers a failure flag.
		/// </summary>
		private static EIInfo Master(string table, string verb, EIBlock block)
		{
			EIInfo reply = new EIInfo();
			lock (gate)
			{
				try
				{
					using (SqliteConnection conn = Open())
					{
						List<string> cols = new List<string>(), keys = new List<string>();
						using (SqliteCommand cmd = new SqliteCommand("pragma table_info(" + table + ")", conn))
						using (SqliteDataReader reader = cmd.ExecuteReader())
							while (reader.Read())
							{
								cols.Add(reader.GetString(1));
								if (reader.GetInt32(5) > 0) keys.Add(reader.GetString(1));
							}
						string match = string.Join(" and ", keys.ConvertAll(delegate(string k) { return k + " = @" + k; }).ToArray());
						if (verb == "inq")
						{
							using (SqliteCommand cmd = new SqliteCommand("", conn))
							{
								string where = "";
								for (int c = 0; c < block.Col; c++)
								{
									string value = block.Get(1, c).Trim();
									if (value.Length == 0) continue;
									string name = table == "tsmdta4" && block.names[c] == "ckdm" ? "stock_code" : block.names[c];
									string col = cols.Find(delegate(string n) { return n.Equals(name, StringComparison.OrdinalIgnoreCase); });
									if (col == null) return Failure(table + " 没有列 " + block.names[c]);
									where += (where.Length == 0 ? " where " : " and ") + col + " = @" + col;
									cmd.Parameters.AddWithValue("@" + col, value);
								}
								cmd.CommandText = "select * from " + table + where + " order by " + string.Join(", ", keys.ToArray());
								Read(cmd, reply);
							}
							return reply;
						}
						using (SqliteTransaction tx = conn.BeginTransaction())
						{
							for (int r = 1; r <= block.Row; r++)
								using (SqliteCommand cmd = new SqliteCommand("", conn, tx))
								{
									List<string> names = new List<string>();
									for (int c = 0; c < block.Col; c++)
									{
										string col = cols.Find(delegate(string n) { return n.Equals(block.names[c], StringComparison.OrdinalIgnoreCase); });
										if (col == null || names.Contains(col)) continue;
										names.Add(col);
										string value = block.Get(r, c);
										cmd.Parameters.AddWithValue("@" + col, value.Length == 0 ? (object)DBNull.Value : value);
									}
									if (verb == "ins")
										cmd.CommandText = "insert into " + table + " (" + string.Join(", ", names.ToArray()) + ") values (@" + string.Join(", @", names.ToArray()) + ")";
									else if (verb == "upd")
										cmd.CommandText = "update " + table + " set " + string.Join(", ", names.ConvertAll(delegate(string n) { return n + " = @" + n; }).ToArray()) + " where " + match;
									else
										cmd.CommandText = "delete from " + table + " where " + match;
									foreach (string k in keys)
										if (verb != "ins" && !names.Contains(k)) cmd.Parameters.AddWithValue("@" + k, DBNull.Value);
									if (cmd.ExecuteNonQuery() == 0)
										return Failure(table + " 中没有记录 " + string.Join(", ", keys.ConvertAll(delegate(string k) { return k + " = " + EIBlock.Text(cmd.Parameters["@" + k].Value); }).ToArray()));
								}
							tx.Commit();
						}
					}
				}
				catch (SqliteException e)
				{
					return Failure(e.Message, e);
				}
			}
			return reply;
		}

		/// <summary>
		/// The reply of an inquiry whose server logic is not here: flag 0 and an empty block; a request
		/// with page_now also gets the block PAGE (page, page_count) of a paged reply, the page asked for
		/// being the last.
		/// </summary>
		private static EIInfo Empty(EIInfo request)
		{
			EIInfo reply = new EIInfo();
			string page = request.GetColVal(1, 1, "page_now").Trim();
			if (page.Length == 0) return reply;
			int blk = reply.AddNewBlock();
			reply.SetBlkName(blk, "PAGE");
			reply.SetColVal(blk, 1, "page", page);
			reply.SetColVal(blk, 1, "page_count", page);
			reply.BlockNow = 0;
			return reply;
		}

		/// <summary>Runs one statement: a query answers its rows; any other statement answers the rows it changed in flag.</summary>
		private static EIInfo Run(string sql, string codeClass)
		{
			EIInfo reply = new EIInfo();
			sql = ToSqlite(sql);
			if (sql.Length == 0)
			{
				reply.sys_info.flag = -1;
				reply.sys_info.msg = "SQL语句为空";
				return reply;
			}
			lock (gate)
			{
				try
				{
					using (SqliteConnection conn = Open())
					using (SqliteCommand cmd = new SqliteCommand(sql, conn))
					{
						if (codeClass != null) cmd.Parameters.AddWithValue("@code_class", codeClass);
						if (Regex.IsMatch(sql, @"^\s*\(*\s*(select|with|values|pragma)\b", RegexOptions.IgnoreCase))
							Read(cmd, reply);
						else
							reply.sys_info.flag = cmd.ExecuteNonQuery();
					}
				}
				catch (SqliteException e)
				{
					reply = Failure(e.Message, e);
				}
			}
			return reply;
		}

		/// <summary>Puts the rows of a query in the reply's current block, one column per result column.</summary>
		private static void Read(SqliteCommand cmd, EIInfo reply)
		{
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				for (int c = 0; c < reader.FieldCount; c++)
					reply.SetColName(c + 1, reader.GetName(c));
				int row = 0;
				while (reader.Read())
				{
					row++;
					for (int c = 0; c < reader.FieldCount; c++)
						reply.SetColVal(row, c + 1, reader.IsDBNull(c) ? "" : EIBlock.Text(reader.GetValue(c)));
				}
			}
		}

		/// <summary>Oracle spellings SQLite reads otherwise: a trailing ';', "from dual", sysdate (outside quotes).</summary>
		public static string ToSqlite(string sql)
		{
			sql = (sql ?? "").Trim().TrimEnd(';').Trim();
			string[] parts = sql.Split('\'');
			for (int i = 0; i < parts.Length; i += 2)
			{
				parts[i] = Regex.Replace(parts[i], @"\s+from\s+dual\b", "", RegexOptions.IgnoreCase);
				parts[i] = Regex.Replace(parts[i], @"\bsysdate\b", "datetime('now','localtime')", RegexOptions.IgnoreCase);
			}
			return string.Join("'", parts);
		}

		private static SqliteConnection Open()
		{
			if (!registered)
			{
				SqliteFunction.RegisterFunction(typeof(Nvl));
				SqliteFunction.RegisterFunction(typeof(Decode));
				SqliteFunction.RegisterFunction(typeof(ToChar));
				SqliteFunction.RegisterFunction(typeof(ToChar1));
				SqliteFunction.RegisterFunction(typeof(ToDate));
				SqliteFunction.RegisterFunction(typeof(ToNumber));
				registered = true;
			}
			bool fresh = !File.Exists(DatabasePath);
			SqliteConnection conn = new SqliteConnection("Data Source=" + DatabasePath);
			conn.Open();
			if (fresh)
			{
				try
				{
					using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Folder, "SteelWorks.sql")), conn))
						cmd.ExecuteNonQuery();
				}
				catch (Exception)
				{
					conn.Dispose();
					File.Delete(DatabasePath);
					throw;
				}
			}
			return conn;
		}

		#region Oracle functions
		[SqliteFunction(Name = "nvl", Arguments = 2, FuncType = FunctionType.Scalar)]
		private class Nvl : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return args[0] == null || args[0] is DBNull ? args[1] : args[0];
			}
		}

		/// <summary>decode(x, s1, r1, s2, r2, ..., default)</summary>
		[SqliteFunction(Name = "decode", Arguments = -1, FuncType = FunctionType.Scalar)]
		private class Decode : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				int i = 1;
				for (; i + 1 < args.Length; i += 2)
					if (Equals(EIBlock.Text(args[0]), EIBlock.Text(args[i])))
						return args[i + 1];
				return i < args.Length ? args[i] : null;
			}
		}

		[SqliteFunction(Name = "to_char", Arguments = 2, FuncType = FunctionType.Scalar)]
		private class ToChar : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				DateTime d;
				string text = EIBlock.Text(args[0]);
				if (DateFrom(text, out d)) return d.ToString(NetFormat(EIBlock.Text(args[1])), CultureInfo.InvariantCulture);
				return text;
			}
		}

		[SqliteFunction(Name = "to_char", Arguments = 1, FuncType = FunctionType.Scalar)]
		private class ToChar1 : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return EIBlock.Text(args[0]);
			}
		}

		/// <summary>to_date(text, format): the date as 'yyyy-MM-dd HH:mm:ss' text, as sysdate gives it.</summary>
		[SqliteFunction(Name = "to_date", Arguments = 2, FuncType = FunctionType.Scalar)]
		private class ToDate : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				DateTime d;
				if (DateTime.TryParseExact(EIBlock.Text(args[0]), NetFormat(EIBlock.Text(args[1])), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
					return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
				return null;
			}
		}

		[SqliteFunction(Name = "to_number", Arguments = 1, FuncType = FunctionType.Scalar)]
		private class ToNumber : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				double d;
				if (double.TryParse(EIBlock.Text(args[0]).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
				return null;
			}
		}

		private static bool DateFrom(string text, out DateTime d)
		{
			string[] formats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMddHHmmss", "yyyyMMdd" };
			return DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
		}

		/// <summary>Oracle date format to .NET: yyyy, mm, dd, hh24, mi, ss.</summary>
		private static string NetFormat(string oracle)
		{
			string f = oracle.ToLowerInvariant();
			f = f.Replace("hh24", "HH").Replace("mi", "\u0001").Replace("mm", "MM").Replace("\u0001", "mm");
			return f;
		}
		#endregion
	}
}
