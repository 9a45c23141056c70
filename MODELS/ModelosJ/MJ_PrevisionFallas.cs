/*
 * Per-log row counting Alarmas, with Semaforo text and an optional IdUM and IdPrestadora.
 */
namespace MODELS.ModelosJ
{
    public class MJ_PrevisionFallas
    {
        public int Id_Logs { get; set; }
        public int? IdUM { get; set; }
        public int? IdPrestadora { get; set; }
        public int Alarmas { get; set; }
        public string Semaforo { get; set; }
    }
}
