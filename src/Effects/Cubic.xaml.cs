/*
 * Code-behind for the Cubic visualization, a VizControl that loads its XAML and does nothing else
 * when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using ZalveLix.Effects;

namespace ZalveLix.Effects
{
	/// <summary>
	/// Interaction logic for Cubic.xaml
	/// </summary>
	public partial class Cubic : VizControl
	{
		public Cubic()
			: base() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands the base class cubicBrush, an element declared in the XAML, as its animated colour
		/// brush.
		/// </summary>
		protected override SolidColorBrush AnimatedColorBrush
		{
			get { return this.cubicBrush; }
		}

	}
}
