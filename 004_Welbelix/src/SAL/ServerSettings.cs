/*
 * Holds a fixed base address constant that ends in a slash, ready for paths to be appended.
 */
namespace Welbelix.SAL
{
    public class ServerSettings
    {
        public const string ServerHost = "https://old-api.example/";
    }
}
