namespace Ber
{
    /// <summary> Posting of the current month for the PRECÍZ - Clean-Soft accounting program (AtadasFokonyvbeProgramForm). </summary>
    public class AtadasFokonyvbePRECIZForm : AtadasFokonyvbeProgramForm
    {
        public AtadasFokonyvbePRECIZForm()
            : base("PRECÍZ - Clean-Soft", "preciz")
        {
        }
    }
}
