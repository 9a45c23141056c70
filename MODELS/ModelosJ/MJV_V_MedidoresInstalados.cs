/*
 * Holds an installed meter with its unit, logger, provider and status.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_MedidoresInstalados
    {
        public int ID_Medidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int IdUM { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public int Estatus { get; set; }
    }
}
