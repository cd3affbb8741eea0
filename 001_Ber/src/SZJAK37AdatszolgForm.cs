namespace Ber
{
  /// <summary> K37-es adatszolgáltatás (SZJAKAdatszolgForm with NyomtatvanyK37 and SZJAK37Riport). </summary>
  public class SZJAK37AdatszolgForm : SZJAKAdatszolgForm
  {
    public SZJAK37AdatszolgForm()
      : base("K37", (szemelyek, helyesbites) => new NyomtatvanyK37(szemelyek, helyesbites), szemelyek => new SZJAK37Riport(szemelyek))
    {
    }
  }
}
