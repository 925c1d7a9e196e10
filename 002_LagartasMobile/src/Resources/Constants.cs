/*
 * Holds the map service settings and the SQLite DDL for the local nightly-average statistics
 * table. The DDL is kept as plain strings that the caller must execute.
 */

namespace Lagartas.Mobile.Resources
{
    public class Constants
    {
        //Map settings
        public const string MapBoxAccessToken = "YOUR_MAPBOX_ACCESS_TOKEN";
        /// <summary>
        /// This is paired with MapBoxAccessToken above, and the map needs both values to be set.
        /// </summary>
        public const string MapBoxKey = "YOUR_MAPBOX_MAP_ID";

        #region SQL

        /// <summary>
        /// The date columns use NUMERIC affinity. Excluido and Versao are stored alongside each
        /// row, and Id is assigned by SQLite through AUTOINCREMENT.
        /// </summary>
        public const string EstatisticasDBTable = " CREATE TABLE VwRelMediaNoturna (   Id INTEGER PRIMARY KEY AUTOINCREMENT,   EstadoID INTEGER,   RegionalID INTEGER,   RegiaoID INTEGER,   MunicipioID INTEGER,   FazendaID INTEGER,   PragaID INTEGER,   PontoID INTEGER,   PontoNome TEXT,   PontoLatitude REAL,   PontoLongitude REAL,   ColetaID INTEGER,   Data NUMERIC,   DataReferencia NUMERIC,   ColetaIndicadorID INTEGER,   ValorMedia REAL,   Excluido NUMERIC,   Versao INTEGER );";
        /// <summary>
        /// This one string holds nine CREATE INDEX statements separated by semicolons. It can only
        /// run after the table exists. Because the statements lack IF NOT EXISTS, running them
        /// again on an existing database makes SQLite report an error.
        /// </summary>
        public const string EstatisticasDBIndexes = " CREATE INDEX IDX_VwRelMediaNoturna_RegionalID    ON VwRelMediaNoturna (RegionalID); CREATE INDEX IDX_VwRelMediaNoturna_RegiaoID    ON VwRelMediaNoturna (RegiaoID); CREATE INDEX IDX_VwRelMediaNoturna_PragaID    ON VwRelMediaNoturna (PragaID); CREATE INDEX IDX_VwRelMediaNoturna_PontoID    ON VwRelMediaNoturna (PontoID); CREATE INDEX IDX_VwRelMediaNoturna_MunicipioID    ON VwRelMediaNoturna (MunicipioID); CREATE INDEX IDX_VwRelMediaNoturna_Id    ON VwRelMediaNoturna (Id); CREATE INDEX IDX_VwRelMediaNoturna_FazendaID    ON VwRelMediaNoturna (FazendaID); CREATE INDEX IDX_VwRelMediaNoturna_EstadoID    ON VwRelMediaNoturna (EstadoID); CREATE INDEX IDX_VwRelMediaNoturna_DataReferencia    ON VwRelMediaNoturna (DataReferencia);";
        #endregion
    }
}
