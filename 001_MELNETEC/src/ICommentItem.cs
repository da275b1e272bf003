/*
 * A comment entry with Author and Comment text, and a DateTime held as a double rather than
 * System.DateTime.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;
using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface ICommentItem
	{
		double DateTime
		{
			get;
			set;
		}

		string Author
		{
			get;
			set;
		}

		string Comment
		{
			get;
			set;
		}
	}
}
