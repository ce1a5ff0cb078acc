using System;
using System.Drawing;
using System.Resources;

namespace LitePad.Properties
{
	/// <summary>
	/// The toolbar images, read from Properties/Resources.resx.
	/// </summary>
	internal class Resources
	{
		static ResourceManager resourceMan;
		
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("LitePad.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}
		
		internal static Bitmap document_new
		{
			get { return (Bitmap)ResourceManager.GetObject("document_new"); }
		}
		
		internal static Bitmap document_open
		{
			get { return (Bitmap)ResourceManager.GetObject("document_open"); }
		}
		
		internal static Bitmap media_floppy
		{
			get { return (Bitmap)ResourceManager.GetObject("media_floppy"); }
		}
		
		internal static Bitmap edit_cut
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_cut"); }
		}
		
		internal static Bitmap edit_copy
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_copy"); }
		}
		
		internal static Bitmap edit_paste
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_paste"); }
		}
		
		internal static Bitmap edit_undo
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_undo"); }
		}
		
		internal static Bitmap edit_redo
		{
			get { return (Bitmap)ResourceManager.GetObject("edit_redo"); }
		}
		
		internal static Bitmap system_search
		{
			get { return (Bitmap)ResourceManager.GetObject("system_search"); }
		}
	}
}
