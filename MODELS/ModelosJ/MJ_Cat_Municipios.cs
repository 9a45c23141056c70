/*
 * Municipality entry keyed by IdMpio; CveEstado is text that listaPorCveEStado matches.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_Municipios
    {
        public int IdMpio { get; set; }
        public string CveEstado { get; set; }
        public string Municipio { get; set; }
    }
}
