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
		private Texture2D[] texture;
		private string[] name;
		static void Main(string[] args)
		{
			new ExportGame(args.Length > 0 ? args[0] : "").Run();
		}
		
		public ExportGame(string name)
		{
			if (name != "")
			{
				this.name = new string[] {name};
			}
			else
			{
				this.name = Directory.GetFiles(".", "*.xnb");
				for (int c = 0; c < this.name.Length; c++)
				{
					this.name[c] = this.name[c].Split(new string[] {".xnb"},
					                                  StringSplitOptions.RemoveEmptyEntries)[0];
				}
			}
			gdm = new GraphicsDeviceManager(this);
		}
		
		protected override void LoadContent()
		{
			texture = new Texture2D[name.Length];
			for (int c = 0; c < texture.Length; c++)
			{
				texture[c] = Content.Load<Texture2D>(name[c]);
			}
			base.LoadContent();
		}
		protected override void Draw(GameTime gameTime)
		{
		    for (int c = 0; c < texture.Length; c++)
		    {
		    	texture[c].Save(name[c] + ".png", ImageFileFormat.Png);
		    }
			base.Draw(gameTime);
		    this.Exit();
		}
	}
}
