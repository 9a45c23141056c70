/*
 * Pairs a log id with a unit id.
 */
namespace MODELS.ModelosJ
{
    public class MJV_V_IdlogIdum
    {
        public int IdLog { get; set; }
        public int IdUM { get; set; }
    }
}
