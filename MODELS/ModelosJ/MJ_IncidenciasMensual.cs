/*
 * Per-log count of DiasSinLectura for an IdUM, with an optional IdPrestadora.
 */
namespace MODELS.ModelosJ
{
    public class MJ_IncidenciasMensual
    {
        public int Id_Logs { get; set; }
        public int IdUM { get; set; }
        public int? IdPrestadora { get; set; }
        public int DiasSinLectura { get; set; }
    }
}
