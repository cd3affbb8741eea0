namespace Ber
{
    /// <summary> Posting of the current month for the Vectory accounting program (AtadasFokonyvbeProgramForm). </summary>
    public class AtadasFokonyvbeVectoryForm : AtadasFokonyvbeProgramForm
    {
        public AtadasFokonyvbeVectoryForm()
            : base("Vectory", "vectory")
        {
        }
    }
}
