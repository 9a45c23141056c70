/*
 * Pairs an aquifer key string with an integer log id.
 */
namespace DAO.DTOs
{
    public class DTO_CveAcuiferoIdLog
    {
        public string CveAcuifero { get; set; }
        public int IdLog { get; set; }
    }
}
