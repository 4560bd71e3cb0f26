/*
 * Sorts strings shortest first and compares equal-length strings with string.Compare, so "9" comes
 * before "10".
 */
using System.Collections;
using System.Windows.Forms;

namespace SolbeRel
{
	public class ComComparer : IComparer
	{
		#region Interface to IComparer
		public int Compare(object x, object y)
		{
			int result = -1;

			string strX = (string) x;
			string strY = (string) y;

			if(strX.Length == strY.Length)
			{
				return string.Compare(strX,  strY);
			}
			else
			{
				// The sign of the length difference gives the order, e.g. lengths 3 and 5 give -2.
				result = strX.Length - strY.Length;
			}

			return result;
		}
		#endregion
	}
}
