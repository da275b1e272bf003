/*
 * A plain holder of an integer IDStart to IDEnd range tagged with an IDGroup string. Nothing keeps
 * IDStart at or below IDEnd, and a new item starts at 0, 0 and null.
 */
#region Using directives

using netCDF_AX;

#endregion

namespace MELNETEC
{
	public class IDRangeItem : IIDRangeItem
	{
		private int _idEnd;

		private int _idStart;

		private string _idGroup;

		public int IDEnd
		{
			get
			{
				return _idEnd;
			}
			set
			{
				_idEnd = value;
			}
		}

		public int IDStart
		{
			get
			{
				return _idStart;
			}
			set
			{
				_idStart = value;
			}
		}

		public string IDGroup
		{
			get
			{
				return _idGroup;
			}
			set
			{
				_idGroup = value;
			}
		}

		public IDRangeItem()
		{
		}
	}
}
