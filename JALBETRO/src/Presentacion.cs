/*
 * Shows a borderless 500 by 300 splash form with two captions over a background image, fades it in
 * while a looping sound plays, holds it, then closes it, ending the program. Apertura starts the
 * fade and the sound when the form loads. tic and toc then hand control back and forth between the
 * two timers, with tic raising Opacity. Once Opacity is full, the first timer gets a 5000 ms
 * interval, so the next tic closes the form and Cierre stops the sound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace JALBETRO
{
   /// <summary>
   /// Holds no state; its constructor and Uku_Pacha have empty bodies, so using them has no effect.
   /// </summary>
   public class Xibalbá
   {
      public Xibalbá()
      {}

      public void Uku_Pacha (string instrucciones)
      {}
   }//fin de la clase Xibalbá
}


namespace ENPresentacion
{
   public class Presentacion: Form
   {
      public Label texto1 = new Label();
      public Label texto2 = new Label();
      public Timer temporizadoruno = new Timer();
      public Timer temporizadordos = new Timer();
      public Reproductor audio = new Reproductor();
      public Presentacion()
      {
         // The relative path resolves against the process's current working directory, not the
         // executable's folder.
         Bitmap imagen = new Bitmap("imag/splash.jpg");
         Point ubicacion = new Point();

         Controls.Add(texto1);
         Controls.Add(texto2);

         Load += new System.EventHandler(Apertura);
         Closing += new System.ComponentModel.CancelEventHandler(Cierre);
         temporizadoruno.Tick += new System.EventHandler(tic);
         temporizadordos.Tick += new System.EventHandler(toc);

         Size tamaño = new Size(500,300);
         BackgroundImage = imagen;
         StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         ShowIcon = false;
         ShowInTaskbar = false;
         ControlBox = false;
         FormBorderStyle = FormBorderStyle.None;

         // Equal minimum and maximum sizes pin the form at 500 by 300.
         MaximumSize = tamaño;
         MinimumSize = tamaño;
         Font nuevaFuente1 = new Font("Arial",40.0f,FontStyle.Bold);
         Size TamañoTexto1 = new Size(468, 70);
         texto1.BackColor = Color.Transparent;
         texto1.ForeColor = Color.White;
         texto1.Font = nuevaFuente1;
         texto1.Size = TamañoTexto1;
         ubicacion.X = 12;
         ubicacion.Y = 9;
         texto1.Location = ubicacion;
         texto1.Text = "BINGO";
         texto1.TextAlign = ContentAlignment.MiddleCenter;
         Font nuevaFuente2 = new Font("Arial",14.0f,FontStyle.Bold);
         Size TamañoTexto2 = new Size(468, 50);
         texto2.BackColor = Color.Transparent;
         texto2.ForeColor = Color.White;
         texto2.Font = nuevaFuente2;
         texto2.Size = TamañoTexto2;
         // Point is a value type, so reusing ubicacion here does not move texto1, whose Location
         // kept its own copy.
         ubicacion.X = 12;
         ubicacion.Y = 233;
         texto2.Location = ubicacion;
         texto2.Text = "Todos los derechos reservados.\r\nVersion: 1.0";


      }
      [STAThread]
      private static void Main()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         // Run returns when this form closes, so closing the splash ends the application.
         Application.Run(new Presentacion());
      }
      public virtual void Apertura(System.Object Nombre_control,
                              System.EventArgs detalles)
      {
         
         Opacity = 0.0;
         temporizadoruno.Interval = 5;
         temporizadoruno.Start();
         audio.Reproducir((JALBETRO.Caracter)"pistas/Laser.wav");
      }
      public virtual void Cierre(System.Object NombreControl,
                              System.EventArgs Detalles)
      {
         audio.Detener();
      }
      public virtual void tic(System.Object Nombre_control,
                              System.EventArgs detalles)
      {
         // Each pass adds 0.009, so going from 0 takes roughly 112 tic and toc rounds to reach
         // full opacity.
         if (Opacity < 1.0)
         {
            Opacity = Opacity + 0.009;
            // Stopping this timer and starting temporizadordos makes each fade step wait for a toc
            // before the next tic.
            temporizadoruno.Stop();
            temporizadordos.Interval = 5;
            temporizadordos.Start();

         }
         else
         {
            temporizadoruno.Stop();
            Close();
         }
      }
      public virtual void toc(System.Object Nombre_control,
                              System.EventArgs detalles)
      {
         // When fully opaque, the first timer restarts with a 5000 ms interval, so the next tic
         // takes the else branch and closes the form.
         if (Opacity == 1.0)
         {
            temporizadoruno.Interval = 5000;
            temporizadoruno.Start();
         }
         else
         {
            // Otherwise the second timer stops and the first resumes its 5 ms steps, continuing
            // the fade.
            temporizadordos.Stop();
            temporizadoruno.Interval = 5;
            temporizadoruno.Start();
         }
      }
   }//fin de la clase Presentación
   public class Reproductor
   {
      public SoundPlayer sonido = new SoundPlayer();
      public Reproductor()
      {

      }
      public virtual void Reproducir(JALBETRO.Caracter ruta_pista)
      {
         sonido.SoundLocation = (string)ruta_pista;
         // PlayLooping repeats the track until Stop, which Detener calls from Cierre when the form
         // closes.
         sonido.PlayLooping();
      }
      public virtual void Detener()
      {
         sonido.Stop();
      }
   }//fin de la clase Reproductor
}
