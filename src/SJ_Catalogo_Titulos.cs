/*
 * Passes MJ_CatalogoTitulos operations straight to DAOJ_CatalogoTitulos, building one new DAO per
 * call, with no checks of its own. Its five methods insert, update through
 * actualizarAsignacionTitulosPrestadoras, list all records, list by idPrestadora and fetch one by
 * IdTitulo.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Catalogo_Titulos
    {
        public void agregar(MJ_CatalogoTitulos mj_CatalogoTitulos) {
            DAOJ_CatalogoTitulos daoj_catalogotitulos = new DAOJ_CatalogoTitulos();
            daoj_catalogotitulos.agregar(mj_CatalogoTitulos);
        }

        /// <summary>
        /// Takes the whole model; which of its fields get written is decided by the DAO, not here.
        /// </summary>
        public void actualizarAsignacionTitulosPrestadoras(MJ_CatalogoTitulos mj_CatalogoTitulos)
        {
            DAOJ_CatalogoTitulos daoj_catalogotitulos = new DAOJ_CatalogoTitulos();
            daoj_catalogotitulos.actualizarAsignacionTitulosPrestadoras(mj_CatalogoTitulos);
        }

        public List<MJ_CatalogoTitulos> lista() {
            DAOJ_CatalogoTitulos daoj_catalogotitulos = new DAOJ_CatalogoTitulos();
            return daoj_catalogotitulos.lista();
        }

        public List<MJ_CatalogoTitulos> listaCatalogoTitulosPorPrestadora(int idPrestadora)
        {
            DAOJ_CatalogoTitulos daoj_catalogotitulos = new DAOJ_CatalogoTitulos();
            return daoj_catalogotitulos.listaCatalogoTitulosPorPrestadora(idPrestadora);
        }

        public MJ_CatalogoTitulos obtenerPorIdTitulo(int IdTitulo) {
            DAOJ_CatalogoTitulos daoj_catalogotitulos = new DAOJ_CatalogoTitulos();
            return daoj_catalogotitulos.obtenerPorIdTitulo(IdTitulo);
        }
    }
}
