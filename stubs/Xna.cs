// XNA 3.1 stand-in: reads uncompressed SurfaceFormat.Color .xnb alone.
using System.Drawing;
using System.IO;

namespace Microsoft.Xna.Framework
{
	public class GameTime
	{
	}
	public class GraphicsDeviceManager
	{
		public GraphicsDeviceManager(Game game)
		{
		}
	}
	public class ContentManager
	{
		public T Load<T>(string assetName)
		{
			return (T)(object)new Graphics.Texture2D(new BinaryReader(File.OpenRead(assetName + ".xnb")));
		}
	}
	public class Game
	{
		public ContentManager Content = new ContentManager();
		bool exit;
		protected virtual void LoadContent()
		{
		}
		protected virtual void Draw(GameTime gameTime)
		{
		}
		public void Exit()
		{
			exit = true;
		}
		public void Run()
		{
			LoadContent();
			while (!exit)
			{
				Draw(new GameTime());
			}
		}
	}
}
namespace Microsoft.Xna.Framework.Graphics
{
	public enum ImageFileFormat
	{
		Png
	}
	public class Texture2D
	{
		Bitmap bitmap;
		public Texture2D(BinaryReader reader)
		{
			reader.ReadBytes(11);
			reader.ReadString();
			reader.ReadBytes(10);
			bitmap = new Bitmap(reader.ReadInt32(), reader.ReadInt32());
			reader.ReadBytes(8);
			for (int c = 0; c < bitmap.Width * bitmap.Height; c++)
			{
				bitmap.SetPixel(c % bitmap.Width, c / bitmap.Width, Color.FromArgb(reader.ReadInt32()));
			}
		}
		/// <summary>
		/// The format argument is ignored in this stub, unlike XNA's Texture2D.Save, which writes
		/// the image in the format it is given.
		/// </summary>
		public void Save(string filename, ImageFileFormat format)
		{
			bitmap.Save(filename);
		}
	}
}
