/*
 * Declares a tool actor that adds only an empty constructor to HwordActor.
 */
using HwordAppModule;
using Hnc.Frame;
using Hnc.Controls;

namespace Hword.Actor.Tool
{
    class UploadFacebookDlgActor : HwordActor
    {
        public UploadFacebookDlgActor()
        {
        }        
    }
}
