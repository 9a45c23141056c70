/*
 * Read-only pass-through to DAOJ_VW_V188_Detalle: each method creates a new DAO instance for every
 * call and returns its list unchanged, with no check on the id arguments and no state kept between
 * calls.
 */
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJV_VW_V188_Detalle
    {
        public List<MODELS.ModelosJ.MJV_V188_Detalle> lista() {
            return new DAO.DAOJ.DAOJ_VW_V188_Detalle().lista();
        }

        public List<MODELS.ModelosJ.MJV_V188_Detalle> listaporIdPrestadora(int idPrestadora)
        {
            return new DAO.DAOJ.DAOJ_VW_V188_Detalle().listaporIdPrestadora(idPrestadora);
        }

        public List<MODELS.ModelosJ.MJV_V188_Detalle> listaporIdOC(int IdOC)
        {
            return new DAO.DAOJ.DAOJ_VW_V188_Detalle().listaporIdOC(IdOC);
        }

        public List<MODELS.ModelosJ.MJV_V188_Detalle> listaporIdDL(int IdDL)
        {
            return new DAO.DAOJ.DAOJ_VW_V188_Detalle().listaporIdDL(IdDL);
        }
    }
}
