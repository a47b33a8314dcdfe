/*
 * Keeps a capped list of particles that fly from a spawn point in random directions and shrink as
 * their life runs down. On every Update the shared mesh is rebuilt from the particles still alive,
 * each as a four-corner square in a plane of constant Z. ParticleModel returns a model that wraps
 * that same mesh, so it only needs to be added to a scene once. Clear empties both the list and
 * the mesh.
 */
namespace ZalveLix.Effects {
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;

    /// <summary>
    /// Particles of one colour, drawn as one mesh of small squares that face the camera.
    /// </summary>
    internal class ParticleSystem {
        private List<Particle> _particles = new List<Particle>();
        private int _maxCount;
        private MeshGeometry3D _mesh = new MeshGeometry3D();
        private GeometryModel3D _model;
        private Random _rnd = new Random();

        public ParticleSystem(int maxCount, Color color) {
            _maxCount = maxCount;
            // an emissive material shows without a light
            _model = new GeometryModel3D(_mesh, new EmissiveMaterial(new SolidColorBrush(color)));
        }

        public Model3D ParticleModel {
            get { return _model; }
        }

        public void Update(float elapsed) {
            // Walking backwards lets RemoveAt drop a dead particle without skipping the one after
            // it.
            for (int i = _particles.Count - 1; i >= 0; --i) {
                var p = _particles[i];
                p.Life -= p.Decay * elapsed;
                if (p.Life <= 0) {
                    _particles.RemoveAt(i);
                    continue;
                }
                p.Position += p.Velocity * elapsed;
                // Size falls linearly with life. For example, a particle spawned with size 4 and
                // life 2 has life 1 after a total elapsed of 1 at decay 1, so its size is 4 * 1 /
                // 2 = 2.
                p.Size = p.StartSize * p.Life / p.StartLife;
            }

            var positions = new Point3DCollection(_particles.Count * 4);
            var indices = new Int32Collection(_particles.Count * 6);
            foreach (var p in _particles) {
                var half = p.Size / 2;
                int first = positions.Count;
                positions.Add(new Point3D(p.Position.X - half, p.Position.Y - half, p.Position.Z));
                positions.Add(new Point3D(p.Position.X + half, p.Position.Y - half, p.Position.Z));
                positions.Add(new Point3D(p.Position.X + half, p.Position.Y + half, p.Position.Z));
                positions.Add(new Point3D(p.Position.X - half, p.Position.Y + half, p.Position.Z));
                // Corners 0,1,2 and 0,2,3 split the square into two triangles with the same
                // winding.
                foreach (var corner in new int[] { 0, 1, 2, 0, 2, 3 }) {
                    indices.Add(first + corner);
                }
            }
            // Fresh collections replace the whole frame's geometry at once.
            _mesh.Positions = positions;
            _mesh.TriangleIndices = indices;
        }

        public void SpawnParticle(Point3D position, double speed, double size, double life) {
            // Once the cap given to the constructor is reached, new particles are dropped, not
            // queued.
            if (_particles.Count >= _maxCount)
                return;

            var direction = new Vector3D(_rnd.NextDouble() - 0.5, _rnd.NextDouble() - 0.5, _rnd.NextDouble() - 0.5);
            // Each component lies between -0.5 and 0.5, and normalizing makes speed alone set how
            // fast the particle moves.
            direction.Normalize();
            _particles.Add(new Particle {
                Position = position,
                Velocity = direction * speed,
                StartLife = life,
                Life = life,
                Decay = 1.0,
                StartSize = size,
                Size = size
            });
        }

        public void Clear() {
            _particles.Clear();
            _mesh.Positions = new Point3DCollection();
            _mesh.TriangleIndices = new Int32Collection();
        }
    }
}
