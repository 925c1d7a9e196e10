// Replacement of the app's web API server (see the README), which cannot be had here: answers
// every call the app makes, from data kept in memory and seeded from seed.json at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Lagartas.ModelBuilder.ViewModel.Coleta;
using Lagartas.ModelBuilder.ViewModel.Pessoa;
using Lagartas.ModelBuilder.ViewModel.Ponto;
using Lagartas.ModelBuilder.ViewModel.PontoMediaNoturnaMensal;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lagartas.Server
{
    public class ApiServer : IDisposable
    {
        private const long Mariposa = 17;
        private static readonly string[] Versioned = { "cultura", "estadiofenologico", "regional", "regiao", "municipio", "estado", "fazenda" };

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, List<JObject>> _tables;
        private readonly List<User> _users;
        private readonly Dictionary<string, User> _tokens = new Dictionary<string, User>();
        private readonly List<PontoVM> _pontos = new List<PontoVM>();
        private readonly List<ColetaVM> _coletas = new List<ColetaVM>();
        private long _rowVersao;

        public ApiServer(string prefix, string seedFile)
        {
            var seed = JObject.Parse(File.ReadAllText(seedFile));
            _users = seed["Usuarios"].ToObject<List<User>>();
            _tables = seed.Properties().Where(p => p.Name != "Usuarios")
                .ToDictionary(p => p.Name.ToLowerInvariant(), p => p.Value.Children<JObject>().ToList());
            _rowVersao = _tables.Values.SelectMany(t => t).Max(r => (long?)r["RowVersao"] ?? 0);
            _listener.Prefixes.Add(prefix);
        }

        public class User
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string Email { get; set; }
            public string Senha { get; set; }
            public string Role { get; set; }
            public List<long> Fazendas { get; set; } = new List<long>();
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    try
                    {
                        var context = _listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                    catch (Exception) when (!_listener.IsListening)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Handle(HttpListenerContext context)
        {
            int status;
            object answer;
            try
            {
                lock (_lock)
                    status = Route(context.Request, out answer);
            }
            catch (Exception e)
            {
                status = 500;
                answer = e.Message;
            }
            var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client has gone: its answer is dropped, and the server goes on.
                context.Response.Abort();
            }
        }

        private int Route(HttpListenerRequest request, out object answer)
        {
            answer = null;
            var path = request.Url.AbsolutePath.Trim('/').ToLowerInvariant().Split('/');
            var query = request.QueryString;
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();

            if (path[0] == "token")
                return Token(HttpUtility.ParseQueryString(body), out answer);
            if (path.Length < 3 || path[0] != "api")
                return 404;
            var controller = path[1];
            var action = path[2];

            if (controller == "usuario" && action == "salvar")
                return Register(JsonConvert.DeserializeObject<PessoaVM>(body));

            var auth = request.Headers["Authorization"] ?? string.Empty;
            if (!_tokens.TryGetValue(auth.Replace("Bearer", string.Empty).Trim(), out var user))
                return 401;

            if (controller == "usuario" && action == "userroles")
                answer = user.Role;
            else if (controller == "usuariofazenda")
                answer = user.Fazendas;
            else if (action == "listar" && Versioned.Contains(controller))
                answer = _tables[controller].Where(r => (long)r["RowVersao"] > long.Parse(query["rowVersao"] ?? "0"));
            else if (action == "listar" && _tables.ContainsKey(controller))
                answer = _tables[controller];
            else if (controller == "ponto" && new[] { "criar", "apagar", "atualizar" }.Contains(action))
                answer = Store(_pontos, JsonConvert.DeserializeObject<List<PontoVM>>(body), p => p.Id, action, p => Stamp(p));
            else if (controller == "coleta" && new[] { "criar", "apagar", "atualizar" }.Contains(action))
                answer = Store(_coletas, JsonConvert.DeserializeObject<List<ColetaVM>>(body), c => c.Id, action, c => Stamp(c));
            else if (controller == "ponto" && action == "sincronizar")
                answer = PontosOf(user).Where(p => long.Parse(p.RowVersao) > long.Parse(query["rowVersao"]));
            else if (controller == "coleta" && action == "sincronizar")
                answer = ColetasOf(user).Where(c => long.Parse(c.RowVersao) > long.Parse(query["rowVersao"])
                    && (string.IsNullOrEmpty(query["olderColetaId"]) || long.Parse(c.Id) >= long.Parse(query["olderColetaId"])));
            else if (controller == "coleta" && action == "carregarmais")
                answer = ColetasOf(user).Where(c => long.Parse(c.Id) < long.Parse(query["olderColetaId"]))
                    .OrderByDescending(c => long.Parse(c.Id)).Take(20);
            else if (controller == "ponto" && action == "mapa")
                answer = Mapa();
            else if (controller == "ponto" && request.HttpMethod == "POST")
                answer = Medias(JsonConvert.DeserializeObject<List<long>>(body), action == "mediamensal");
            else if (controller == "ponto")
                answer = Medias(new List<long> { long.Parse(query["pontoId"]) }, action == "mediamensal");
            else if (controller == "media")
                answer = Medias(PontosIn(query.AllKeys.Single(), long.Parse(query[0])), action == "mediamensal");
            else
                return 404;
            return 200;
        }

        private int Token(System.Collections.Specialized.NameValueCollection form, out object answer)
        {
            answer = null;
            var user = _users.FirstOrDefault(u => string.Equals(u.Email, form["userName"], StringComparison.OrdinalIgnoreCase) && u.Senha == form["password"]);
            if (user == null || form["grant_type"] != "password")
                return 400;
            var token = Guid.NewGuid().ToString("N");
            _tokens[token] = user;
            var now = DateTimeOffset.Now;
            answer = new
            {
                access_token = token,
                token_type = "bearer",
                expires_in = 86400,
                userName = user.Email,
                userId = user.Id,
                issued = now,
                expires = now.AddDays(1),
                Roles = user.Role
            };
            return 200;
        }

        private int Register(PessoaVM pessoa)
        {
            if (string.IsNullOrWhiteSpace(pessoa?.Email) || string.IsNullOrEmpty(pessoa.Senha) || pessoa.Senha != pessoa.ConfirmaSenha
                || _users.Any(u => string.Equals(u.Email, pessoa.Email, StringComparison.OrdinalIgnoreCase)))
                return 400;
            _users.Add(new User { Id = _users.Max(u => u.Id) + 1, Nome = pessoa.Nome, Email = pessoa.Email, Senha = pessoa.Senha, Role = "PUBLICO" });
            return 200;
        }

        private void Stamp(PontoVM ponto)
        {
            ponto.RowVersao = (++_rowVersao).ToString();
            ponto.DataUltimaAlteracao = DateTimeOffset.Now;
        }

        private void Stamp(ColetaVM coleta)
        {
            coleta.RowVersao = (++_rowVersao).ToString();
            coleta.DataUltimaAlteracao = DateTimeOffset.Now;
            foreach (var indicador in coleta.Coletaindicador ?? Enumerable.Empty<ModelBuilder.ViewModel.ColetaIndicador.ColetaIndicadorVM>())
            {
                indicador.RowVersao = coleta.RowVersao;
                indicador.DataUltimaAlteracao = coleta.DataUltimaAlteracao;
            }
        }

        /// <summary>
        /// Creates, deletes or updates rows by their id, each with a new row version; a row sent
        /// again is updated, so the app may re-send its dirty rows.
        /// </summary>
        private static int Store<T>(List<T> rows, List<T> sent, Func<T, string> id, string action, Action<T> stamp)
        {
            foreach (var row in sent)
            {
                rows.RemoveAll(r => id(r) == id(row));
                if (action == "apagar")
                    typeof(T).GetProperty("RowExcluido").SetValue(row, true);
                stamp(row);
                rows.Add(row);
            }
            return sent.Count;
        }

        private JObject Row(string table, object id)
        {
            return _tables[table].FirstOrDefault(r => (string)r["Id"] == Convert.ToString(id));
        }

        private IEnumerable<PontoVM> PontosOf(User user)
        {
            return _pontos.Where(p => user.Fazendas.Contains(long.Parse(p.FazendaId)));
        }

        private IEnumerable<ColetaVM> ColetasOf(User user)
        {
            var pontos = PontosOf(user).Select(p => p.Id).ToList();
            return _coletas.Where(c => pontos.Contains(c.PontoId));
        }

        /// <summary>The points of an area: a state, a regional, a micro-region or a municipality.</summary>
        private List<long> PontosIn(string area, long id)
        {
            bool In(PontoVM ponto)
            {
                var fazenda = Row("fazenda", ponto.FazendaId);
                var regiao = Row("regiao", (string)fazenda["RegiaoId"]);
                var regional = Row("regional", (string)regiao?["RegionalId"]);
                switch (area.ToLowerInvariant())
                {
                    case "estadoid": return (long?)regional?["EstadoId"] == id;
                    case "regionalid": return (long?)regiao?["RegionalId"] == id;
                    case "regiaoid": return (long?)fazenda["RegiaoId"] == id;
                    default: return (long?)fazenda["MunicipioId"] == id;
                }
            }
            return _pontos.Where(p => !p.RowExcluido && In(p)).Select(p => long.Parse(p.Id)).ToList();
        }

        /// <summary>
        /// The moths per trap per night of each collection and pest: the moths found over the nights
        /// since the point's previous collection (one night for the first).
        /// </summary>
        private IEnumerable<(long Ponto, long Praga, DateTimeOffset Data, decimal Valor)> Noites()
        {
            foreach (var porPonto in _coletas.Where(c => !c.RowExcluido).GroupBy(c => c.PontoId))
            {
                DateTimeOffset? anterior = null;
                foreach (var coleta in porPonto.OrderBy(c => c.DataColeta))
                {
                    var noites = anterior == null ? 1 : Math.Max(1, (coleta.DataColeta.Date - anterior.Value.Date).Days);
                    anterior = coleta.DataColeta;
                    foreach (var indicador in (coleta.Coletaindicador ?? new List<ModelBuilder.ViewModel.ColetaIndicador.ColetaIndicadorVM>()).Where(i => long.Parse(i.IndicadorId) == Mariposa))
                        yield return (long.Parse(porPonto.Key), long.Parse(indicador.PragaId), coleta.DataColeta, (decimal)indicador.Valor / noites);
                }
            }
        }

        /// <summary>
        /// Per pest, the mean of the points' nightly values on each collection date, or in each
        /// month (dated on its first day), newest first.
        /// </summary>
        private List<PontoMediaVM> Medias(List<long> pontos, bool mensal)
        {
            return Noites().Where(n => pontos.Contains(n.Ponto))
                .GroupBy(n => new { n.Praga, Data = mensal ? new DateTime(n.Data.Year, n.Data.Month, 1) : n.Data.Date })
                .Select(g => new PontoMediaVM
                {
                    PontoId = pontos.Count == 1 ? pontos[0] : 0,
                    PragaId = g.Key.Praga,
                    DataReferencia = new DateTimeOffset(g.Key.Data),
                    ValorMedia = g.Average(n => n.Valor)
                })
                .OrderByDescending(m => m.DataReferencia).ToList();
        }

        /// <summary>Each point with its latest collection date and each pest's latest nightly value.</summary>
        private IEnumerable<object> Mapa()
        {
            var noites = Noites().ToList();
            return _pontos.Where(p => !p.RowExcluido).Select(p =>
            {
                var daPonto = noites.Where(n => n.Ponto == long.Parse(p.Id)).ToList();
                return new
                {
                    PontoId = long.Parse(p.Id),
                    PontoNome = p.Nome,
                    Latitude = p.Latitude ?? 0,
                    Longitude = p.Longitude ?? 0,
                    DataUtlimaColeta = daPonto.Select(n => n.Data.DateTime).DefaultIfEmpty().Max(),
                    Pragas = daPonto.GroupBy(n => n.Praga).Select(g => new { Id = g.Key, Valor = g.OrderBy(n => n.Data).Last().Valor })
                };
            });
        }
    }
}
