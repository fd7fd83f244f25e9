/*
 * Declares an empty service class with no members.
 */
namespace GarneLix.Shared.Services
{
    public class LanguageService
    {
    }
}
