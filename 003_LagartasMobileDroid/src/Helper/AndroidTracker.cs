/*
 * Implements the shared tracking interface on Android by forwarding each call to the tracking
 * library's static Tracker. Login and Logout set and clear the identified visitor. Screen entries
 * and the two report methods send screen views, and downloads and app exit are sent as gestures.
 * Tracker is null until it is assigned elsewhere, and every method dereferences it, so it must be
 * set before the first call.
 */
using System;
using Com.Calberel.Tracker;
using Java.Lang;


[assembly: Xamarin.Forms.Dependency(typeof(Lagartas.Mobile.Droid.Helper.AndroidTracker))]
namespace Lagartas.Mobile.Droid.Helper
{
    public class AndroidTracker : Interfaces.ITracker
    {
        /// <summary>
        /// Static and shared by every instance that the dependency service creates.
        /// </summary>
        public static Com.Calberel.Tracker.Tracker Tracker = null;

        public AndroidTracker()
        {

        }

        public void Login(string username, int category)
        {
            Tracker.IdentifiedVisitor().Set(username, category);
        }

        public void EnterScreen(string screenName)
        {
            Tracker.Screens().Add(screenName).SendView();
        }

        /// <summary>
        /// The screen and chapter are joined into one name, so "Mapa" and "2" are sent as "Mapa -
        /// 2".
        /// </summary>
        public void EnterScreen(string screenName, string chapter)
        {
            Tracker.Screens().Add(screenName + " - " +  chapter).SendView();
        }

        public void ReportMensal(string estado, string regiao, string microregiao, string cidade)
        {

            // The four location values are wrapped as Java strings because the dictionary holds
            // Java objects. The custom object is added before the screen view is sent.
            var dictionary = new Android.Runtime.JavaDictionary<string, Java.Lang.Object>();
            dictionary.Add("Estado", new Java.Lang.String(estado));
            dictionary.Add("Regiao", new Java.Lang.String(regiao));
            dictionary.Add("Microregiao", new Java.Lang.String(microregiao));
            dictionary.Add("Cidade", new Java.Lang.String(cidade));

            Tracker.CustomObjects().Add(dictionary);
            Tracker.Screens().Add("RelatorioMensal").SendView();
        }
        /// <summary>
        /// Same as ReportMensal, except that the view is sent under the name "RelatorioNoturno".
        /// </summary>
        public void ReportNoturna(string estado, string regiao, string microregiao, string cidade)
        {
            var dictionary = new Android.Runtime.JavaDictionary<string, Java.Lang.Object>();
            dictionary.Add("Estado", new Java.Lang.String(estado));
            dictionary.Add("Regiao", new Java.Lang.String(regiao));
            dictionary.Add("Microregiao", new Java.Lang.String(microregiao));
            dictionary.Add("Cidade", new Java.Lang.String(cidade));
            Tracker.CustomObjects().Add(dictionary);
            Tracker.Screens().Add("RelatorioNoturno").SendView();
        }

        public void Download(string resource)
        {
            Tracker.Gestures().Add(resource).SendDownload();
        }

        public void Logout()
        {
            Tracker.IdentifiedVisitor().Unset();

        }

        public void ExitApp()
        {
            // The exit gesture is added with no name.
            Tracker.Gestures().Add().SendExit();

        }
    }
}
