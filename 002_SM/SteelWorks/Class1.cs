/*
 * Returns SQL text rather than data. A blank or whitespace user id falls back to Class1_sm's
 * query; otherwise the trimmed id, with its quotes doubled, is spliced into the subquery filter.
 */
using System;

namespace SM
{
	/// <summary>
	/// Class1 的摘要说明。用户可用的仓库（SMDFA9 仓库授权）
	/// </summary>
	public class Class1
	{
		public Class1()
		{
		}

		//仓库代码下拉框的 SQL：用户为空时为全部仓库，否则为授权给该用户的仓库（两列：代码、名称）
		public static string 仓库代码(string userId)
		{
			if(userId==null || userId.Trim().Length==0)
				return Class1_sm.仓库代码;
			return "select stock_code 仓库代码, stock_name 仓库名称 from tsmdta4 where stop_mark = ' ' and stock_code in "
				+"(select stock_code from tsmdfa9 where operater = '"+userId.Trim().Replace("'","''")+"') order by stock_code";
		}
	}
}
