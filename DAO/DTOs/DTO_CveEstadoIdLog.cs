/*
 * Pairs a state key string with an integer log id.
 */
namespace DAO.DTOs
{
    public class DTO_CveEstadoIdLog
    {
        public string CveEstado { get; set; }
        public int IdLog { get; set; }
    }
}
