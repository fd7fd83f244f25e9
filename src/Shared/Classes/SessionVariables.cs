/*
 * Declares SessionVariables, an empty class with no members or state.
 */
namespace GarneLix.Shared.Classes;

public class SessionVariables
{
}
