namespace MODELS.ModelosJ
{
    public class MJV_VW_DATOSGENERALES_ACTIVOS
    {
        public int? IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int? Id_Logs { get; set; }
        public string Estatus_Logs { get; set; }
        public int IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdTitulo { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdOc { get; set; }
        public string Nom_Oc { get; set; }
        public int? IdDl { get; set; }
        public string Nom_Dl { get; set; }
        public int? IdEdo { get; set; }
        public string Estado { get; set; }
        public int? IdAcuifero { get; set; }
        public string Nom_Acui { get; set; }
        public double Latitud { get; set; }
        public double Longitud { get; set; }
        public int Estatus { get; set; }
    }
}
