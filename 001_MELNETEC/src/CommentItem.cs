/*
 * Stores one comment entry: Author and Comment strings that start empty, and a DateTime value held
 * as a double rather than a System.DateTime.
 */
using System;

namespace MELNETEC {
	public class CommentItem : ICommentItem {
		private double _dateTime;
		private string _author;
		private string _comment;
		public double DateTime { get => _dateTime; set => _dateTime=value; }
		public string Author { get => _author; set => _author=value; }
		public string Comment { get => _comment; set => _comment=value; }
		public CommentItem() {
			_author = string.Empty;
			this._dateTime = DateTime;
			_comment = string.Empty;
		}
	}
}
