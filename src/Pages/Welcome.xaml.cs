using System.Windows.Controls;
using System.Windows;

namespace CONNECT_Installer_Client.Pages
{
	/// <summary>
	/// Interaction logic for Welcome.xaml
	/// </summary>
	public partial class Welcome : Page
    {
		/// <summary>
		/// Welcome page; the constructor only builds the XAML.
		/// </summary>
		public Welcome() {
			InitializeComponent();
		}

	}
}
