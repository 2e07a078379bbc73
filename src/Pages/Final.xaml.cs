using System.Windows.Controls;
namespace CONNECT_Installer_Client.Pages {
	/// <summary>
	/// Interaction logic for Final.xaml
	/// </summary>
	public partial class Final : Page {
		/// <summary>
		/// Result page; its constructor only builds the XAML.
		/// </summary>
		public Final() {
			InitializeComponent();
		}
	}
}
