/*
 * Same three fields as MJ_REPDA: UNICO, Titulo and Concesionario.
 */
namespace MODELS.ModelosJ
{
    public class MJ_REPDA_DORLEZO
    {
        public int UNICO { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
    }
}
