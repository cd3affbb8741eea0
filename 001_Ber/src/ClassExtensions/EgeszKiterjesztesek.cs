namespace ClassExtensions
{
    /// <summary> Egész számok formázása a tizedes változatokkal azonosan (MyExtensions.toStringHu). </summary>
    public static class EgeszKiterjesztesek
    {
        public static string toStringHu(this int i, int szelesseg = 0, int tizedesjegy = 0, bool Forint = false)
        {
            return ((decimal)i).toStringHu(szelesseg, tizedesjegy, Forint);
        }
    }
}
