/*
 * Catalogue entry keyed by Id, also looked up by its NombrePrestadora text.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Cat_PrestadorasServicio
    {
        public int Id { get; set; }
        public string NombrePrestadora { get; set; }
    }
}
