// Stand-in for HncOfficeModule.HncTranslatorSessionUIProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HncTranslatorSessionUIProxy
    {
        public bool IsLogined() { return default(bool); }
        public void Logout() { }
        public bool CheckValidSession() { return default(bool); }
        public void UpdateSession() { }
        public void Dispose() { }
        public void Login() { }
    }
}
