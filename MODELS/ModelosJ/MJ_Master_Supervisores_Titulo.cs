/*
 * Link row assigning one IdSupervisor to one IdTitulo, with its own Id.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_Supervisores_Titulo
    {
        public int Id { get; set; }
        public int IdSupervisor { get; set; }
        public int IdTitulo { get; set; }
    }
}
