/*
 * Hands a date string and three integer limits (limiteRojo, limiteAmarillo, limiteVerde) to
 * DAOJ_PrevisionFallas and returns its list. The second method also passes an idPrestadora.
 * Nothing is parsed or checked here, and fecha stays a string.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_PrevisionFallas
    {
        public List<MJ_PrevisionFallas> lista(String fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            DAO.DAOJ.DAOJ_PrevisionFallas daoJ_PrevisionFallas = new DAO.DAOJ.DAOJ_PrevisionFallas();
            return daoJ_PrevisionFallas.lista(fecha, limiteRojo, limiteAmarillo, limiteVerde);            
        }

        /// <summary>
        /// Takes the same arguments in the same order, with idPrestadora added last.
        /// </summary>
        public List<MJ_PrevisionFallas> listaXIdPrestadora(String fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            DAO.DAOJ.DAOJ_PrevisionFallas daoJ_PrevisionFallas = new DAO.DAOJ.DAOJ_PrevisionFallas();
            return daoJ_PrevisionFallas.listaXIdPrestadora(fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora);            
        }
        
    }
}
