/*
 * Holds shared, process-wide state in twenty-two static Hashtable fields, none created here, so
 * each stays null until assigned.
 */
using System.Collections;

internal class TableStore
{
		internal static Hashtable _Deleted;
		/// <summary>
		/// Hashtable keys and values are typed as object, so readers must cast entries back, and
		/// every static table is shared across all threads.
		/// </summary>
		internal static Hashtable Table1;
		internal static Hashtable Table2;
		internal static Hashtable Table3;
		internal static Hashtable Table4;
		internal static Hashtable Table5;
		internal static Hashtable Table6;
		internal static Hashtable Table7;
		internal static Hashtable Table8;
		internal static Hashtable Table9;
		internal static Hashtable Table10;
		internal static Hashtable Table11;
		internal static Hashtable Table12;
		internal static Hashtable Table13;
		internal static Hashtable Table14;
		internal static Hashtable Table15;
		internal static Hashtable Table16;
		internal static Hashtable Table17;
		internal static Hashtable Table18;
		internal static Hashtable Table19;
		internal static Hashtable Table20;
		internal static Hashtable Table21;
}
