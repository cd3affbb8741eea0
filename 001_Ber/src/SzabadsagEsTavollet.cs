namespace Ber
{
    /// <summary>
    /// A szabadság és a távollétek kódjai (TAVOK.TAVOKAZ).
    /// </summary>
    public static class SzabadsagEsTavollet
    {
        public enum TavollettipusAzon
        {
            Betegszabadsag = 16,
            FizetettSzabadsag = 17
        }
    }
}
