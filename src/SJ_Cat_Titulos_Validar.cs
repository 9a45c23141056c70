/*
 * Reads the Titulos_Validar catalog through a fresh DAOJ_Cat_Titulos_Validar per call. lista
 * returns the DAO's list unchanged, and obtenerTituloValidar passes a title string and
 * idPrestadora together for a single lookup.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Titulos_Validar
    {
        public List<MJ_Cat_Titulos_Validar> lista()
        {
            DAOJ_Cat_Titulos_Validar dao = new DAOJ_Cat_Titulos_Validar();
            return dao.lista();
        }

        public MJ_Cat_Titulos_Validar obtenerTituloValidar(string Titulo_Validar, int idPrestadora)
        {
            DAOJ_Cat_Titulos_Validar dao = new DAOJ_Cat_Titulos_Validar();
            return dao.obtenerTituloValidar(Titulo_Validar, idPrestadora);
        }
    }
}
