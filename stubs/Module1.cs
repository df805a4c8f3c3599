// Stand-in for the native GIS runtime that hosts the service.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace CivTileService
{
	public struct IGisDocument
	{
	}

	public struct IMap
	{
	}

	public static unsafe class Module1
	{
		private static readonly byte* _env = (byte*)NativeMemory.AllocZeroed(4096);

		public static byte* rt_GetEnv()
		{
			int length = Encoding.UTF8.GetBytes(Path.GetTempPath(), new Span<byte>(_env + 384, 3711));
			_env[384 + length] = 0;
			return _env;
		}
	}

}//namespace CivTileService
