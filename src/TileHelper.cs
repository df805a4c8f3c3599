/*
 * Reads a null-terminated byte string from native memory as a managed string.
 */
namespace CivTileService
{
	public class TileHelper
	{
		public static unsafe string GetTempFolder()
		{
			return new string((sbyte*)(Module1.rt_GetEnv() + 384));
		}
	}

}//namespace CivTileService
