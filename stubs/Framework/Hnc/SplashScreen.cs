// Stand-in for Hnc.SplashScreen of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc
{
    public class SplashScreen
    {
    }
}
