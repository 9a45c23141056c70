/*
 * Row giving an Id_Logs its Estatus, held as text rather than as an int.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_Ilogs
    {
        public int Id_Logs { get; set; }
        public string Estatus { get; set; }
    }
}
