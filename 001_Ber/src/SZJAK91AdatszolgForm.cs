namespace Ber
{
  /// <summary> K91-es adatszolgáltatás (SZJAKAdatszolgForm with NyomtatvanyK91 and SZJAK91Riport). </summary>
  public class SZJAK91AdatszolgForm : SZJAKAdatszolgForm
  {
    public SZJAK91AdatszolgForm()
      : base("K91", (szemelyek, helyesbites) => new NyomtatvanyK91(szemelyek, helyesbites), szemelyek => new SZJAK91Riport(szemelyek))
    {
    }
  }
}
