/*
 * Declares one actor type per document property: publish date, manager, author, memo, category,
 * status, abstract, title, subject, keyword, and the company name, email, phone, address and fax
 * fields. Each is an empty subclass of HwordActor with no fields or overrides, so all behavior
 * comes from the base class and the types differ only by name.
 */
using System.Windows.Threading;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor
{
    using System.Security.Cryptography;
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using Hnc.Office.Dlg;
    using Hnc.Office.Util;
    using HncParameterSetModule;
    using System.Drawing.Imaging;

    internal class PublishDateActor : HwordActor
    {
    }

    internal class ManagerActor : HwordActor
    {
    }

    internal class AuthorActor : HwordActor
    {
    }

    internal class MemoActor : HwordActor
    {
    }

    internal class CategoryActor : HwordActor
    {
    }

    internal class StatusActor : HwordActor
    {
    }

    internal class AbstractActor : HwordActor
    {
    }

    internal class TitleActor : HwordActor
    {
    }

    internal class SubjectActor : HwordActor
    {
    }

    internal class KeywordActor : HwordActor
    {
    }

    internal class CompanyActor : HwordActor
    {
    }

    internal class CompanyEmailActor : HwordActor
    {
    }

    internal class CompanyPhoneActor : HwordActor
    {
    }

    internal class CompanyAddressActor : HwordActor
    {
    }

    internal class CompanyFaxActor : HwordActor
    {
    }
}
