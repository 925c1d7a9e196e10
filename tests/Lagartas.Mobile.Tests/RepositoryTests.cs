using System.IO;
using System.Linq;
using Lagartas.Host;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void RowsOutliveTheConnectionWithTheirKeys()
        {
            var sqlite = new HostSQLite();
            HostSQLite.DataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var ponto = new Ponto { Nome = "Armadilha", FazendaId = 3 };
            var uow = new UnitOfWork(sqlite);
            uow.PontoRepository.Add(ponto);
            uow.UsuarioRepository.Add(new Usuario { Email = "a@b.c" });
            uow.UsuarioRepository.Add(new Usuario { Email = "d@e.f" });

            var again = new UnitOfWork(sqlite);
            var stored = again.PontoRepository.GetById(ponto.Id);
            Assert.Equal("Armadilha", stored.Nome);
            Assert.True(stored.IsDirty);
            Assert.Equal(new[] { 1L, 2L }, again.UsuarioRepository.GetAll().Select(u => u.ID).OrderBy(i => i));
            Assert.Single(again.PontoRepository.GetAllCreated());
        }
    }
}
