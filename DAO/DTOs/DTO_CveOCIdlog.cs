/*
 * Pairs an integer OC key with an integer log id.
 */
namespace DAO.DTOs
{
    public class DTO_CveOCIdlog
    {
        public int CveOC { get; set; }
        public int Idlog { get; set; }
    }
}
