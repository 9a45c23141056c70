/*
 * Row tying an IdUM to its optional IdPrestadora.
 */
namespace MODELS.ModelosJ
{
    public class MJ_MantenimientoPrestadoras
    {
        public int IdUM { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
