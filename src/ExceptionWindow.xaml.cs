/*
 * Window that shows failure text. The copy handler puts the contents of exceptionText and
 * exceptionStack, joined by a newline, on the clipboard.
 */
namespace ZalveLix {
	using System.Windows;
	using System.Windows.Controls;

	public partial class ExceptionWindow : Window {
		public ExceptionWindow() {
			InitializeComponent();

            // The stack box is filled with one fixed sentence repeated 18 times and joined with no
            // separator. No exception object is read in this constructor.
            exceptionStack.Text = "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated." + 
                "An unhandled exception has occured. Program is unable to cuntinue and will be terminated.";
		}

		void OnCopyToclipboard(object sender, RoutedEventArgs e) {
			Clipboard.Clear();
			// The message box comes first and the stack box second, separated by a single "\n".
			Clipboard.SetText(exceptionText.Text + "\n" + exceptionStack.Text);
		}
	}
}
