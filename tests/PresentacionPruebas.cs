/*
 * Tests the fading splash window with a Reproductor subclass that records Detener calls, placed in
 * the window's audio field before it is shown. One test runs the whole show until the window
 * closes itself; the other drives its two timer handlers by hand to follow each step of the fade.
 */
using System;
using System.Windows.Forms;
using ENPresentacion;
using Xunit;

namespace Pruebas
{
    public class PresentacionPruebas
    {
        class ReproductorDePrueba : Reproductor
        {
            public bool detenido;

            public override void Detener()
            {
                base.Detener();
                detenido = true;
            }
        }

        Presentacion ventana;
        ReproductorDePrueba audio = new ReproductorDePrueba();

        public PresentacionPruebas()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ventana = new Presentacion();
            ventana.audio = audio;
        }

        [Fact]
        public void SeAclaraSeSostieneYSeCierraSola()
        {
            // Run blocks until the window closes on its own, so the asserts below see its final
            // state.
            Application.Run(ventana);

            Assert.Equal(1.0, ventana.Opacity);
            Assert.Equal("pistas/Laser.wav", audio.sonido.SoundLocation);
            Assert.True(audio.detenido);
        }

        [Fact]
        public void LosTemporizadoresSeTurnanElDesvanecimiento()
        {
            ventana.Show();
            Assert.Equal(0.0, ventana.Opacity);
            Assert.True(ventana.temporizadoruno.Enabled);
            Assert.Equal("pistas/Laser.wav", audio.sonido.SoundLocation);

            ventana.tic(null, EventArgs.Empty);
            // One tic raises opacity from 0 to 0.009, compared to six decimals, and hands over to
            // the second timer.
            Assert.Equal(0.009, ventana.Opacity, 6);
            Assert.False(ventana.temporizadoruno.Enabled);
            Assert.True(ventana.temporizadordos.Enabled);

            ventana.toc(null, EventArgs.Empty);
            Assert.False(ventana.temporizadordos.Enabled);
            Assert.True(ventana.temporizadoruno.Enabled);
            Assert.Equal(5, ventana.temporizadoruno.Interval);

            ventana.Opacity = 1.0;
            // At full opacity toc sets a 5000 ms interval to hold the window before the closing
            // tic.
            ventana.toc(null, EventArgs.Empty);
            Assert.Equal(5000, ventana.temporizadoruno.Interval);
            Assert.True(ventana.temporizadoruno.Enabled);

            ventana.tic(null, EventArgs.Empty);
            Assert.False(ventana.temporizadoruno.Enabled);
            Assert.True(ventana.IsDisposed);
            Assert.True(audio.detenido);
        }
    }
}
