/*
 * Lists visualization control kinds; None is -1, so GlowingSphere through Cubic take values 0 to
 * 4.
 */
namespace ZalveLix
{
    public enum VizControlType
	{
        None = -1,
		GlowingSphere,
		Raindrops,
		PixelLights,
		MagicWand,
        Cubic
	}
}
