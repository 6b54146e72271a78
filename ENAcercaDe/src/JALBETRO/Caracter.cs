namespace JALBETRO
{
    /// <summary>
    /// Only obtainable through the explicit cast from string.
    /// </summary>
    public class Caracter
    {
        private string texto;

        private Caracter(string texto)
        {
            this.texto = texto;
        }

        public static explicit operator Caracter(string texto)
        {
            return new Caracter(texto);
        }//Final de método

        /// <summary>
        /// Casting a null Caracter throws here.
        /// </summary>
        public static explicit operator string(Caracter caracter)
        {
            return caracter.texto;
        }//Final de método
    }//Final de clase
}//Final de espacio de nombres
