/*
 * Installation record linking an optional aprovechamiento, prestadora, supervisor and IdUVA, with
 * two bool validation flags that default to false and an int Estatus.
 */
namespace MODELS.ModelosJ
{
    public class MJ_MASTER_INSTALACIONES
    {
        public int Id { get; set; }
        public int? IdAprovechamiento { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdSupervisor { get; set; }
        public int? IdUVA { get; set; }
        public bool ValidacionSupervisor { get; set; }
        public bool ValidacionUVA { get; set; }
        public int Estatus { get; set; }
    }
}
