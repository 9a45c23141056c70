/*
 * Event catalogue entry pairing the Id and Tipo_evento ints with a Descripcion.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_Eventos
    {
        public int Id { get; set; }
        public int Tipo_evento { get; set; }
        public string Descripcion { get; set; }
    }
}
