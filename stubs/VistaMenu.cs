// Stand-in for wyDay.Controls.VistaMenu, the component that draws images beside MainMenu items.
// It keeps the form it is attached to and draws nothing: the menus show as plain text.
using System.ComponentModel;
using System.Windows.Forms;

namespace wyDay.Controls
{
	public class VistaMenu : Component, ISupportInitialize
	{
		public VistaMenu(IContainer container)
		{
			container.Add(this);
		}

		public ContainerControl ContainerControl { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
