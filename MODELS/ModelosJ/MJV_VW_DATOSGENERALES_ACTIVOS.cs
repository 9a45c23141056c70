namespace MODELS.ModelosJ
{
    /// <summary>The active rows of the general data: the same columns as MJV_VW_DATOSGENERALES.</summary>
    public class MJV_VW_DATOSGENERALES_ACTIVOS : MJV_VW_DATOSGENERALES
    {
    }
}
