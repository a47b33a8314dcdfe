/*
 * Draws colored particle streams whose source point circles the origin. The constructor creates
 * one particle system per color in _colors, adds each model to rootModel, and sets a timer for
 * about 60 ticks per second. Start places the source at (0, 32, 0), resets the time baseline and
 * starts the timer. On each tick, particles age by the measured elapsed seconds, three new
 * particles of every color are spawned, and the source moves along a circle of radius 32 in the XY
 * plane. Stop halts the timer and clears all particles.
 */
namespace ZalveLix.Effects {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Media3D;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for MagicWand.xaml
    /// </summary>
    public partial class MagicWand : VizControl {
        Color[]
            _colors = new Color[]{
                Colors.Red,
                Colors.Aqua,
                Colors.Yellow,
                Colors.Magenta,
                Colors.Green
            };
        ParticleSystems _particleSystems = new ParticleSystems();
        int _particlesPerColor = 400;

        Point3D _spawnPoint;
        Random _rnd = new Random();
        DispatcherTimer _animationTimer = new DispatcherTimer();
        double _totalTime;
        int _currStepTime;
        int _prevStepTime;

        public MagicWand() {
            InitializeComponent();

            foreach (var color in _colors) {
                rootModel.Children.Add(_particleSystems.AddParticleSystem(_particlesPerColor, color));
            }

            _animationTimer.Tick += new EventHandler(OnNextAnimationStep);
            _animationTimer.Interval = TimeSpan.FromSeconds(1.0 / 60);
        }

        public override void Start() {
            base.Start();
            _spawnPoint = new Point3D(0, 32, 0);

            // Resetting the baseline here keeps the first tick from counting the time spent
            // stopped as elapsed time.
            _prevStepTime = Environment.TickCount;
            _animationTimer.Start();
        }

        public override void Stop() {
            base.Stop();
            _animationTimer.Stop();
            _particleSystems.Clear();
        }

        void OnNextAnimationStep(object sender, EventArgs e) {
            _currStepTime = Environment.TickCount;
            // TickCount is in milliseconds, so a 17 ms gap becomes 0.017 seconds.
            var elapsed = (_currStepTime - _prevStepTime) / 1000.0;
            _prevStepTime = _currStepTime;

            _particleSystems.Update((float)elapsed);
            for (int rep = 0; rep < 3; ++rep) {
                foreach (var color in _colors) {
                    // Each particle gets speed 10, a random size in [0, 1) and a random life in
                    // [0, 2.5).
                    _particleSystems.SpawnParticle(_spawnPoint, 10.0, color, _rnd.NextDouble(), 2.5 * _rnd.NextDouble());
                }
            }

            _totalTime += elapsed;
            var x = Math.Cos(_totalTime);
            var y = Math.Sin(_totalTime);

            // With _totalTime 0 this gives (0, 32, 0); at pi/2 it gives (32, 0, 0). _totalTime is
            // never reset, so after a restart the circle resumes from the angle it had reached.
            _spawnPoint = new Point3D(y * 32.0, x * 32.0, 0.0);            
        }           
    }
}
