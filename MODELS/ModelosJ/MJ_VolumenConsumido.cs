/*
 * Volume row for one aprovechamiento, unit and log, with a decimal Volumen, Semaforo text and an
 * optional IdPrestadora.
 */
namespace MODELS.ModelosJ
{
    public class MJ_VolumenConsumido
    {
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int IdUM { get; set; }
        public int Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public decimal Volumen { get; set; }
        public string Semaforo { get; set; }
    }
}
