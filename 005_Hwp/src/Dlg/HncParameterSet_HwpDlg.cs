using System;

using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
    /// <summary>
    /// Object identifiers start at 1, so -1 can never collide with a real object and serves as the
    /// wildcard ID.
    /// </summary>
    enum OBJECT_INSTID
    {
        HWPOBJECT_INSTID_DONTCARE = -1,     // 어떠한 오브젝트를 찾아야 하는 모든 함수에서 인식해야 하는 ObjectID
        HWPOBJECT_ROOT = 1,
        HWPOBJECT_BOOKMARK = 2,
        HWPOBJECT_OUTLINE = 3,
        HWPOBJECT_TABLE = 4,
        HWPOBJECT_FIGURE = 5,
        HWPOBJECT_EQUATION = 6,
    }

    //! HyperLink Target의 Type.
    enum ObjectType
    {
        /// <summary>
        /// The two negative values are wildcards; every concrete target type counts up from 0.
        /// </summary>
        HWPHYPERLINK_TARGET_DOCUMENT_DONTCARE = -2,
        HWPHYPERLINK_TARGET_OBJECT_DONTCARE = -1,
        HWPHYPERLINK_TARGET_BOOKMARK = 0,  		        //!< 책갈피
        HWPHYPERLINK_TARGET_OUTLINE,					//!< 개요 문단
        HWPHYPERLINK_TARGET_TABLE,						//!< 표 개체
        HWPHYPERLINK_TARGET_FIGURE, 					//!< 그림 개체
        HWPHYPERLINK_TARGET_EQUATION,					//!< 수식 개체
        HWPHYPERLINK_TARGET_HYPERLINK,					//!< 하이퍼링크 전체
    };

    enum Level
    {
        ROOT,
        PARENT,
    }
}
