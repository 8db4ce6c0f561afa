// Stand-in for the GeneXus runtime's data access layer (GeneXus.Data, GeneXus.Data.NTier): cursors
// run on PostgreSQL through Npgsql, each `?` marker a parameter.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
	public enum GXType { Char, VarChar, Int16, Int32, Int64, Number, DateTime }
}

namespace GeneXus.Data.NTier
{
	// 1-based column index; SQL NULL gives ""/0/DateTime.MinValue.
	public interface IFieldGetter
	{
		string getVarchar(int id);
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		decimal getDecimal(int id);
		DateTime getGXDateTime(int id);
		bool wasNull(int id);
	}

	public interface ICursor
	{
	}

	public class Cursor : ICursor
	{
		internal CursorDef def;
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def)
		{
			this.def = def;
		}
	}

	public class ParDef
	{
		/// <summary>
		/// All four arguments are ignored, as are the name and parmDefs given to CursorDef, so
		/// Npgsql infers each parameter's type from its value in AddWithValue, whereas GeneXus
		/// binds parameters with the declared types and lengths.
		/// </summary>
		public ParDef(string name, GXType type, int len, int dec)
		{
		}
	}

	public class CursorDef
	{
		internal string stmt;

		public CursorDef(string name, string stmt, Object[] parmDefs)
		{
			this.stmt = stmt;
		}
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints);
		string getDataStoreName();
	}

	public abstract class DataStoreHelperBase
	{
		protected void AddWhere(StringBuilder sWhereString, string cond)
		{
			sWhereString.Append(sWhereString.Length == 0 ? " WHERE " : " and ").Append(cond);
		}

		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			return null;
		}

		public virtual string getDataStoreName()
		{
			return "SC3";
		}
	}

	// A cursor's rows, read whole at execute so that the connection is free for the next command.
	class Rows : IFieldGetter
	{
		internal List<object[]> rows = new List<object[]>();
		internal int pos = -1;

		object Value(int id)
		{
			object v = rows[pos][id - 1];
			return v is DBNull ? null : v;
		}

		public string getVarchar(int id) { return Convert.ToString(Value(id)); }
		public short getShort(int id) { return Convert.ToInt16(Value(id)); }
		public int getInt(int id) { return Convert.ToInt32(Value(id)); }
		public long getLong(int id) { return Convert.ToInt64(Value(id)); }
		public decimal getDecimal(int id) { return Convert.ToDecimal(Value(id)); }
		public DateTime getGXDateTime(int id) { return Convert.ToDateTime(Value(id)); }
		public bool wasNull(int id) { return Value(id) == null; }
	}

	public class DataStoreProvider
	{
		IGxContext context;
		IDataStoreHelper helper;
		Object[][] buffers;
		ICursor[] cursors;
		Object[][] constraints;
		Rows[] results;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			constraints = new Object[cursors.Length][];
			results = new Rows[cursors.Length];
		}

		public void dynParam(int cursor, Object[] dynConstraints)
		{
			constraints[cursor] = (Object[])dynConstraints[0];
		}

		public void execute(int cursor, Object[] parms)
		{
			string sql = ((Cursor)cursors[cursor]).def.stmt;
			short[] skip = null;
			if (constraints[cursor] != null)
			{
				Object[] statement = helper.getDynamicStatement(cursor, context, constraints[cursor]);
				sql = (string)statement[0];
				skip = (short[])statement[1];
			}
			int n = 0;
			using (NpgsqlCommand cmd = new NpgsqlCommand(Regex.Replace(sql, @"\?", m => "@p" + n++), context.GetConnection(helper.getDataStoreName())))
			{
				n = 0;
				for (int i = 0; i < parms.Length; i++)
					if (skip == null || skip[i] != 1)
						cmd.Parameters.AddWithValue("p" + n++, parms[i]);
				Rows rows = new Rows();
				using (NpgsqlDataReader reader = cmd.ExecuteReader())
					while (reader.Read())
					{
						object[] row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows.rows.Add(row);
					}
				results[cursor] = rows;
			}
			readNext(cursor);
		}

		public void readNext(int cursor)
		{
			Rows rows = results[cursor];
			if (++rows.pos < rows.rows.Count)
				helper.getResults(cursor, rows, buffers[cursor]);
		}

		public int getStatus(int cursor)
		{
			return results[cursor].pos < results[cursor].rows.Count ? 0 : 101;
		}

		public void close(int cursor)
		{
			results[cursor] = null;
		}
	}
}
