namespace GridControl
{
    /// <summary>
    /// The grid control under the namespace the AtutalasForm designer names
    /// (new GridControl.GridViewControl()); it is Ber.GridViewControl itself.
    /// </summary>
    public class GridViewControl : Ber.GridViewControl
    {
    }
}
