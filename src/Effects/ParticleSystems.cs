/*
 * Holds one ParticleSystem per color in a dictionary and passes update, spawn and clear calls on
 * to them. AddParticleSystem returns the model so the caller can place it in the scene, and adding
 * the same color twice throws from Dictionary.Add.
 */
namespace ZalveLix.Effects {
    using System.Collections.Generic;
    using System.Windows.Media.Media3D;
    using System.Windows.Media;

    internal class ParticleSystems {
        private Dictionary<Color, ParticleSystem> _particleSystems = new Dictionary<Color, ParticleSystem>();

        public void Update(float elapsed){
            foreach (var system in _particleSystems.Values) {
                system.Update(elapsed);
            }
        }

        public void SpawnParticle(Point3D position, double speed, Color color, double size, double life) {
            try {
                // A color with no registered system throws KeyNotFoundException, and the empty
                // catch swallows it, so spawning in that color does nothing.
                var ps = _particleSystems[color];
                ps.SpawnParticle(position, speed, size, life);
            }
            catch { }
        }

        public Model3D AddParticleSystem(int maxCount, Color color) {
            var ps = new ParticleSystem(maxCount, color);
            _particleSystems.Add(color, ps);
            return ps.ParticleModel;
        }

        public void Clear() {
            foreach (var system in _particleSystems.Values) {
                system.Clear();
            }
        }
    }

}
