namespace JALBETRO
{
    public class Xibalbá
    {
        public Xibalbá()
        {
        }

        public void Uku_Pacha   (string instrucciones)
        {
        }//Final de método
    }//Final de clase
}//Final de espacio de nombres
