/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace Obsalin.Cores
{
    public class Log
    {
    }
}
