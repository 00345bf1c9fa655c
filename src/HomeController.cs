using PelneLio;
using PelneLio.Models;
using Marvel.Api.Results;
using System.Web.Mvc;
using ZalvoVel.ViewModel;

namespace ZalvoVel.Controllers
{
    /// <summary>
    /// Both filters apply to every action here, so About and Contact also require a signed-in user.
    /// </summary>
    [CompressFilter]
    [Authorize]
    public class HomeController : Controller
    {
        /// <summary>
        /// Chama as Rotas no App.App
        /// </summary>
        private static App _app;

        /// <summary>
        /// Chama as Rotas no Marvel.Api.Results
        /// </summary>
        private CharacterResult _records;
        
        /// <summary>
        /// Construtor
        /// </summary>
        public HomeController()
        {
            // _app is static, so every new controller instance, created per request, replaces the
            // one instance shared by all requests.
            _app = new App();
        }

        /// <summary>
        /// Default action. Exibe a lista de Characters com paginação definida pago padrão = 1, o que exibirá itens de 1 a 10.
        /// </summary>
        /// <param name="page">Valor da Página para exibição de 10/10</param>
        public ActionResult Index(int page = 1)
        {
            // Acionar a rota App.PreparePage, que cuida dos itens Marvel.Api e Pager
            Pager pager = _app.PreparePager(page, ref _records);

            // Chamar o serviço (CharacterViewModel) que retorna a action Index exibindo os dados de Personagens e Paginação e chamando a View
            // Items must be read after PreparePager, because the ref argument lets it assign
            // _records, which belongs to this request's controller.
            return View(new CharacterViewModel { Items = _records, Pager = pager });
        }

        /// <summary>
        /// Método que exibe o Detalhe de cada personagem.
        /// Rota responsável por chamar as HQ em que o personagem aparece.
        /// </summary>
        /// <returns>The partial view.</returns>
        public ActionResult Detalhe(int id)
        {
            // The id comes from the route or query string; any int is accepted and passed through
            // unchanged.
            // A partial view is returned, so the detail markup renders without the layout and can
            // be loaded into an existing page.
            return PartialView(_app.PrepareDetail(id));
        }

        /// <summary>
        ///  Método que exibe a página 'Sobre'
        /// </summary>
        /// <returns>The about page.</returns>
        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";
            return View();
        }

        /// <summary>
        /// Método que exibe a página 'Contato'
        /// </summary>
        /// <returns>The contact page.</returns>
        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";
            return View();
        }
    }
}
