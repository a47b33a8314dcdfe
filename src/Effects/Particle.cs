/*
 * Plain mutable record for one 3D particle, holding position, velocity, life, decay, and current
 * and starting size.
 */
using System.Windows.Media.Media3D;

namespace ZalveLix.Effects
{
    public class Particle
    {
        public Point3D Position;
        public Vector3D Velocity;
        public double StartLife;
        public double Life;
        public double Decay;
        public double StartSize;
        public double Size;
    }
}
