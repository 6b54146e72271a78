/*
 * Checks the about window: a recording subclass of Reproductor is put in its audio field, then the
 * test reads its title, logo and fixed size, shows it to see the track start and closes it to see
 * Detener called.
 */
using System;
using System.Drawing;
using ENAcerca_De;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    public class AcercaDePruebas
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

        [Fact]
        public void AbreConSuArteYSuPistaYCierraPorCierre()
        {
            // Sets the working directory to the test output folder so relative paths under pistas/
            // resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Acerca_De ventana = new Acerca_De();
            ReproductorDePrueba audio = new ReproductorDePrueba();
            ventana.audio = audio;

            Assert.Equal("Acerca De Bingo", ventana.Text);
            Assert.Equal(new Size(150, 188), ventana.logo.BackgroundImage.Size);
            Assert.NotNull(ventana.BackgroundImage);
            Assert.Equal(new Size(500, 250), ventana.MaximumSize);
            Assert.Equal(new Size(500, 250), ventana.MinimumSize);

            ventana.Show();
            Assert.Equal("pistas/terra portal.wav", audio.sonido.SoundLocation);
            Assert.False(audio.detenido);

            ventana.Close();
            Assert.True(audio.detenido);
        }
    }
}
