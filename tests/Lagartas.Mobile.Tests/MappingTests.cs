/*
 * Exercises the mappings between the API's string-keyed view models and the app's models: ids,
 * numbers and flags round-trip, and a missing municipality stays null both ways. Each test calls
 * DtoMappings.Map first so the mappings exist before MapTo runs.
 */
using System.Collections.Generic;
using Lagartas.Mobile;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Fazenda;
using Lagartas.ModelBuilder.ViewModel.Ponto;
using Newtonsoft.Json;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class MappingTests
    {
        [Fact]
        public void PontoFromJsonAndBack()
        {
            DtoMappings.Map();
            // The id is 2^53 + 1, which a double cannot hold exactly, so reading it back unchanged
            // shows it was mapped as a 64-bit integer.
            var json = "[{\"Id\":\"9007199254740993\",\"FazendaId\":\"12\",\"Nome\":\"Armadilha 1\",\"Latitude\":-23.5,\"Longitude\":-51.2,\"RowExcluido\":true,\"RowVersao\":\"41\"}]";

            var ponto = JsonConvert.DeserializeObject<List<PontoVM>>(json).MapTo<List<Ponto>>()[0];

            Assert.Equal(9007199254740993L, ponto.Id);
            Assert.Equal(12, ponto.FazendaId);
            Assert.Equal(-23.5, ponto.PosicaoLatitude);
            // RowExcluido maps to IsDeleted and Latitude to PosicaoLatitude.
            Assert.True(ponto.IsDeleted);
            Assert.Equal(41, ponto.RowVersao);

            var back = ponto.MapTo<PontoVM>();
            Assert.Equal("9007199254740993", back.Id);
            Assert.Equal("12", back.FazendaId);
            Assert.Equal(-51.2, back.Longitude);
            Assert.True(back.RowExcluido);
        }

        [Fact]
        public void FazendaWithoutMunicipioKeepsNone()
        {
            DtoMappings.Map();
            var fazenda = new MobileFazendaVM { Id = "3", RegiaoId = "2", RowVersao = "11" }.MapTo<Fazenda>();

            Assert.Null(fazenda.MunicipioId);
            Assert.Null(fazenda.MapTo<MobileFazendaVM>().MunicipioId);
        }
    }
}
