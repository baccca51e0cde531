// Stand-in for Fyber's LitJson: the namespace alone, which Drag.cs imports and calls nothing in.
namespace FyberLitJson
{
    internal static class Namespace { }
}
