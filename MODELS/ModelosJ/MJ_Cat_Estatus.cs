/*
 * Status catalogue entry pairing Id_estatus with its Descripcion text.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_Estatus
    {
        public int Id_estatus { get; set; }
        public string Descripcion { get; set; }
    }
}
