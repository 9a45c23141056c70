/*
 * Model entry keyed by IdModelo; IdMarca groups models, and listaXidMarca filters on it.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_Modelos
    {
        public int IdModelo { get; set; }
        public int IdMarca { get; set; }
        public string Modelo { get; set; }
    }
}
