/*
 * A mutable width and height pair that configuration values are read into.
 */
namespace Fenneto.Capreze.Models;

public class WindowSize
{

    public int Width { get; set; }

    public int Height { get; set; }

}
