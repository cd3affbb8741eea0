namespace Ber
{
    /// <summary> Posting of the current month for the QualitySoft accounting program (AtadasFokonyvbeProgramForm). </summary>
    public class AtadasFokonyvbeQualitySoftForm : AtadasFokonyvbeProgramForm
    {
        public AtadasFokonyvbeQualitySoftForm()
            : base("QualitySoft", "qualitysoft")
        {
        }
    }
}
