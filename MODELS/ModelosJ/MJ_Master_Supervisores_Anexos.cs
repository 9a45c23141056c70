/*
 * Link row assigning one IdSupervisor to one IdAnexo, with its own Id.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_Supervisores_Anexos
    {
        public int Id { get; set; }
        public int IdSupervisor { get; set; }
        public int IdAnexo { get; set; }
    }
}
