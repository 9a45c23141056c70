/*
 * Failure-type entry keyed by Id_Falla, the same field MJ_Alarmas_Mto carries as nullable.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Tipo_Falla
    {
        public int Id_Falla { get; set; }
        public string Descripcion { get; set; }
    }
}
