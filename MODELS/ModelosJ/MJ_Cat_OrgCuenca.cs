/*
 * IdOc is the row key, while Id_Oc is a separate number that obtenerPorId_Oc searches.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_OrgCuenca
    {
        public int IdOc { get; set; }
        public int Id_Oc { get; set; }
        public string Nom_Oc { get; set; }
        public string CveEstado { get; set; }
    }
}
