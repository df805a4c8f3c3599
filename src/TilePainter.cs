/*
 * Copies a map file to a uniquely named file in the folder from TileHelper.GetTempFolder, and
 * deletes that copy when disposed or finalized. Close only clears the native pointers, leaving the
 * copy on disk.
 */
using System;
using System.IO;

namespace CivTileService
{
	public unsafe partial class TilePainter : IDisposable
	{
		private IGisDocument* _doc;
		private IMap* _map;
		private string _tempMapFile;

		public TilePainter(string mapFile)
		{
			// The name is a new GUID plus the source extension, so "a.map" becomes "<guid>.map".
			_tempMapFile = Path.Combine(TileHelper.GetTempFolder(), Guid.NewGuid() + Path.GetExtension(mapFile));
			File.Copy(mapFile, _tempMapFile);
		}

		~TilePainter()
		{
			Dispose(false);
		}

		public void Close()
		{
			_map = null;
			_doc = null;
		}

		private void DestroyPainter()
		{
			ReleaseResources();
		}

		private void ReleaseResources()
		{
			Close();
			if (!string.IsNullOrEmpty(_tempMapFile) && File.Exists(_tempMapFile))
			{
				File.Delete(_tempMapFile);
			}
			// Clearing the path makes a later release skip the deletion.
			_tempMapFile = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyPainter();
			}
			else
			{
				ReleaseResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

}//namespace CivTileService
