using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ZalveLix.Effects
{
	/// <summary>
	/// Base of the visualizations.
	/// </summary>
	public abstract class VizControl : UserControl
	{
		private static readonly Color[] CycleColors = new Color[] { Colors.White, Colors.Red, Colors.Yellow, Colors.Lime, Colors.Aqua, Colors.Blue, Colors.Magenta };

		/// <summary>
		/// Gets the brush whose colour is animated while the visualization runs, or null.
		/// </summary>
		protected virtual SolidColorBrush AnimatedColorBrush
		{
			get { return null; }
		}

		/// <summary>
		/// Starts the visualization: the colour of <see cref="AnimatedColorBrush"/> goes through a cycle of colours.
		/// </summary>
		public virtual void Start()
		{
			var brush = this.AnimatedColorBrush;
			if (brush == null)
				return;

			var animation = new ColorAnimationUsingKeyFrames();
			animation.RepeatBehavior = RepeatBehavior.Forever;
			for (int i = 0; i <= CycleColors.Length; i++)
			{
				var keyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(2 * i));
				animation.KeyFrames.Add(new LinearColorKeyFrame(CycleColors[i % CycleColors.Length], keyTime));
			}
			brush.BeginAnimation(SolidColorBrush.ColorProperty, animation);
		}

		/// <summary>
		/// Stops the visualization's colour animation.
		/// </summary>
		public virtual void Stop()
		{
			var brush = this.AnimatedColorBrush;
			if (brush != null)
				brush.BeginAnimation(SolidColorBrush.ColorProperty, null);
		}
	}
}
