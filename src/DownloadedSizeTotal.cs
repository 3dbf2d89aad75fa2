using DwrUtility.Randoms;
using Tool.Models;

namespace Tool.Common;

/// <summary>
/// This is a running total of bytes shared across threads. Every read and write of Len goes through
/// the lock, so concurrent Ad calls never lose an addition.
/// </summary>
internal class DownloadedSizeTotal
{
	private static readonly object Obj = new object();

	private static long Len
	{
		get;
		set;
	}

	internal static void In()
	{
		lock (Obj)
		{
			Len = 0L;
		}
	}

	internal static void Ad(long len)
	{
		lock (Obj)
		{
			Len += len;
		}
	}

	/// <summary>
	/// The total is copied under the lock and formatted outside it, so other threads are not held
	/// up while the text is built.
	/// </summary>
	internal static string Gt()
	{
		decimal num;
		lock (Obj)
		{
			num = Len;
		}
		return DwrUtility.DirectoryHelper.HumanFilesize(num, 1);
	}
}
