/*
 * Checks with xUnit that the temp folder and the tile painter both use the fresh TMPDIR folder
 * that each test instance sets up.
 */
using System;
using System.IO;
using Xunit;

namespace CivTileService
{
	public class TileTests
	{
		private readonly string _dir = Directory.CreateTempSubdirectory().FullName;

		public TileTests()
		{
			// On Unix, Path.GetTempPath reads TMPDIR and adds a trailing slash, which is why the
			// first test expects _dir plus "/".
			Environment.SetEnvironmentVariable("TMPDIR", _dir);
		}

		[Fact]
		public void GetTempFolderReadsTheRuntimesTempFolder()
		{
			Assert.Equal(_dir + "/", TileHelper.GetTempFolder());
		}

		[Fact]
		public void DisposeDeletesTheCopyOnce()
		{
			string map = Path.Combine(_dir, "a.map");
			File.WriteAllText(map, "m");
			var painter = new TilePainter(map);
			Assert.Equal(2, Directory.GetFiles(_dir).Length);
			painter.Dispose();
			Assert.Equal(new[] { map }, Directory.GetFiles(_dir));
			// A second Dispose must not throw.
			painter.Dispose();
		}
	}

}//namespace CivTileService
