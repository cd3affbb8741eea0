namespace Ber
{
  /// <summary> K71-es adatszolgáltatás (SZJAKAdatszolgForm with NyomtatvanyK71 and SZJAK71Riport). </summary>
  public class SZJAK71AdatszolgForm : SZJAKAdatszolgForm
  {
    public SZJAK71AdatszolgForm()
      : base("K71", (szemelyek, helyesbites) => new NyomtatvanyK71(szemelyek, helyesbites), szemelyek => new SZJAK71Riport(szemelyek))
    {
    }
  }
}
