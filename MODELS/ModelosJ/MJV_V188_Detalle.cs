/*
 * Holds the provider, OC and DL ids of a vw_v188_detalle row, each nullable.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V188_Detalle
    {
        public int? IdPrestadora { get; set; }
        public int? IdOC { get; set; }
        public int? IdDL { get; set; }
    }
}
