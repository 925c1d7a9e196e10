/*
 * Declares the app's enumerations, several with explicit numbers. ProblemCode is carried by
 * RequestException, and ScreenOrientationEnum is passed to IDevice.SetOrientation.
 */
namespace Lagartas.Mobile.Helpers
{
    /// <summary>
    /// Values are explicit and not contiguous (1, 8, 2, 7), so code that casts stored or received
    /// integers depends on these exact numbers.
    /// </summary>
    public enum AccessLevel
    {
        ADMIN = 1,
        GESTOR = 8,
        COLETOR = 2,
        PUBLICO = 7
    }
    public enum LoginResult
    {
        Success,
        Fail,
        IncorrectCredentials
    }

    public enum PinStyle
    {
        DEFAULT = 1,
        /// <summary>
        /// Members after AZUL count up from it: VERDE is 3, VERMELHO 4, AMARELO 5 and CINZA 6.
        /// </summary>
        AZUL = 2, VERDE, VERMELHO, AMARELO, CINZA
    }
    public enum ProblemCode
    {
        Fail,
        IncorrectCredentials,
        Unauthorized
    }

    public enum ReportEnum
    {
        MENSAL,
        NOITE
    }

    public enum ScreenOrientationEnum
    {
        Portrait,
        Landscape
    }
}
