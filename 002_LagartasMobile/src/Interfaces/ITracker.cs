/*
 * Hooks that record login, screen visits, report views by location, downloads, logout and app
 * exit.
 */
namespace Lagartas.Mobile.Interfaces
{
    public interface ITracker
    {
        void Login(string username, int category);

        void EnterScreen(string screenName);
        void EnterScreen(string screenName, string chapter);

        /// <summary>
        /// Both report methods take the same four location strings, in the order estado, regiao,
        /// microregiao, cidade.
        /// </summary>
        void ReportMensal(string estado, string regiao, string microregiao, string cidade);

        void ReportNoturna(string estado, string regiao, string microregiao, string cidade);

        void Download(string resource);

        void Logout();

        void ExitApp();
    }
}
