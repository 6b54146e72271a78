/*
 * Shows a fixed-size "about" window for Bingo, with a logo and a text label over a tiled
 * background, and plays a looping sound while the window is open. The constructor builds every
 * control and loads images and the icon from paths relative to the working directory. Load and
 * Closing start and stop playback on the form's single Reproductor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using JALBETRO;  //Se usará la clase Caracter de esta libreria

namespace ENAcerca_De
{
    public class Acerca_De : Form
    {
        public PictureBox logo = new PictureBox();
        public Label texto = new Label();
        public Reproductor audio = new Reproductor();

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, so it stays ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Acerca_De());
        }

        public Acerca_De()
        {                                                //Proporcionar rutas relativas en las inastancias a disco
            Bitmap logo_img=new Bitmap("imag/coins-700000-icon.png");
            Bitmap fondo=new Bitmap("imag/clouds.jpg");
            // Point is a struct, so assigning it to Location stores a copy. Changing X and Y
            // afterwards for the label does not move the logo.
            Point posición = new Point();
            Font nuevo_tipo = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            
            Controls.Add(logo);
            Controls.Add(texto);
            Load += new EventHandler(Apertura);         //Suscribir eventos
            // Cierre takes plain EventArgs, which still fits the CancelEventHandler signature, but
            // it never cancels the close.
            Closing += new System.ComponentModel.CancelEventHandler(Cierre);
              posición.X = 12;
              posición.Y = 12;
            logo.BackColor = Color.Transparent;
            logo.Width = 150;
            logo.Height = 188;
            logo.BackgroundImageLayout = ImageLayout.Stretch;
            logo.BackgroundImage = logo_img;
            logo.Location = posición;
            logo.TabIndex = 0;
              posición.X = 168;
              posición.Y = 9;
            texto.Font = nuevo_tipo;
            texto.BackColor = Color.Transparent;
            texto.ForeColor = Color.Black;
            texto.Location = posición;
            texto.Width = 312;
            texto.Height = 194; 
            texto.Text = "                         Bingo\r\n\r\n\r\n"
                    + "Versión:\r\n"
                    + "1.0\r\n\r\n\r\n"
                    + "Todos los derchos reservados.";
              // Using one Size as both minimum and maximum locks the window at 500 by 250.
              Size tamaño_ajustable = new Size(500, 250);
              Icon icono_ventana = new Icon("imag/Acerca.ico");
            this.Text = "Acerca De Bingo";                //Propiedad con asignación sobre el objeto actual
            BackgroundImage = fondo;
            BackgroundImageLayout = ImageLayout.Tile;
              Icon = icono_ventana;
            MaximumSize = tamaño_ajustable;
            MinimumSize = tamaño_ajustable;
            MaximizeBox = false;
            MinimizeBox = false;
              }//Fin de constructor

        public virtual void Apertura(System.Object NombreControl, System.EventArgs Detalles)
        {
            // The path is converted to Caracter here and back to string inside Reproducir.
            audio.Reproducir((Caracter)"pistas/terra portal.wav");
        }

        public virtual void Cierre(System.Object NombreControl, System.EventArgs Detalles)
        {
            audio.Detener();
        }
    }

    public class Reproductor
    {
        public SoundPlayer sonido = new SoundPlayer();

        public virtual void Reproducir(Caracter ruta_pista)
        {
            sonido.SoundLocation = (string)ruta_pista;
            // PlayLooping loads the file and repeats it until Stop is called.
            sonido.PlayLooping();
        }

        public virtual void Detener()
        {
            sonido.Stop();
        }
    }
}
