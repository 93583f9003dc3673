/*
 * Converts XNB textures to PNG: the constructor picks asset names, LoadContent loads each through
 * the content manager, and the first Draw saves them all and exits.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace XNBExport
{
	public class ExportGame : Game
	{
		private GraphicsDeviceManager gdm;
		private Texture2D[] textures;
		private string[] names;
		static void Main(string[] args)
		{
			new ExportGame(args.Length > 0 ? args[0] : "").Run();
		}
		
		public ExportGame(string name)
		{
			// An empty argument means convert every .xnb file in the working directory.
			if (name != "")
			{
				this.names = new string[] {name};
			}
			else
			{
				this.names = Directory.GetFiles(".", "*.xnb");
				for (int c = 0; c < this.names.Length; c++)
				{
					// Keeps the text before the first ".xnb", so ".\tree.xnb" becomes ".\tree",
					// the asset name Content.Load expects.
					this.names[c] = this.names[c].Split(new string[] {".xnb"},
					                                  StringSplitOptions.RemoveEmptyEntries)[0];
				}
			}
			gdm = new GraphicsDeviceManager(this);
		}
		
		protected override void LoadContent()
		{
			textures = new Texture2D[names.Length];
			for (int c = 0; c < textures.Length; c++)
			{
				textures[c] = Content.Load<Texture2D>(names[c]);
			}
			base.LoadContent();
		}
		protected override void Draw(GameTime gameTime)
		{
		    for (int c = 0; c < textures.Length; c++)
		    {
		    	// Output sits beside its source, e.g. ".\tree.png".
		    	textures[c].Save(names[c] + ".png", ImageFileFormat.Png);
		    }
			base.Draw(gameTime);
		    this.Exit();
		}
	}
}
