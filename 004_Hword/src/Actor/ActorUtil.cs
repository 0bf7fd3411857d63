namespace Hword.Actor
{
    /// <summary>
    /// 액터에서 쓰이는 공용 유틸 메서드와 상수를 정의한다.
    /// </summary>
    public static class ActorUtil
    {
        /// <summary>
        /// Logical units per inch: 914400 per inch, so 360000 per cm with the 2.54 factor.
        /// </summary>
        static private double m_dUserDPI = 914400;

        static public double LogicalToCm(double logical)
        {
            // Uses 2.5396825 rather than 2.54, so the result is slightly below an exact
            // conversion. Example: 914400 logical ≈ 2.5397 cm.
            return logical * 2.5396825 / ActorUtil.m_dUserDPI;
        }

        static public double CmToLogical(double cm)
        {
            // Inverse of LogicalToCm with the same factor, so a round trip returns the input up to
            // floating-point error.
            return cm * ActorUtil.m_dUserDPI / 2.5396825;
        }

        static public double LogicalToMm(double logical)
        {
            // Same factor scaled by 10 for millimetres.
            return logical * 25.396825 / ActorUtil.m_dUserDPI;
        }

        static public double MmToLogical(double mm)
        {
            return mm * ActorUtil.m_dUserDPI / 25.396825;
        }

        public class FitTextType
        {
            public const int FitTextTypeNoAutoFit   = 0;	//! 글상자에 글자를 넣어도 글상자의 크기는 고정(블록의 영역이 <글상자 크기로><고정해제>중 하나가 선택됨.)(autofit type: none)
            public const int FitTextTypeOverflow    = 1;	//! 글상자에 글자를 넣어도 글상자의 크기는 고정(글상자의 영역이 <글상자 크기로><고정해제>중 하나가 선택됨.)(autofit type: spilllove)
            public const int FitTextTypeAutoFit     = 2;	//! 글상자에 글자를 넣을시 글상자의 크기 증가(autofit type:autofit)
        }

        public static class BRUSH_TYPE
        {
            public const int Empty = 0;
            public const int Solid = 1;
            public const int Gradient = 2;
            public const int Image = 3;
            public const int Hatch = 4;
            public const int Group = 5;
            public const int Background = 6;
        }

        public static class GRADIENT_STYLE
        {
            public const int Linear = 0;
            public const int Radial = 1;
            public const int Rectangular = 2;
        };

        public static class GradientTarget
        {
            public const int ShapeSurface = 0;
            public const int ShapeLine = 1;
            public const int SlideBackground = 2;
        };

        public static class HAlign
        {
            public const int AlignmentLeft = 0;//! 개체의 왼쪽 면을 선택영역의 왼쪽 끝에 맞춥니다.
            public const int AlignmentCenter = 1;//! 개체들을 선택영역의 가운데에 정렬합니다.
            public const int AlignmentRight = 2;//! 개체의 오른쪽 면을 선택영역의 오른쪽 끝에 맞춥니다.
            public const int AlignmentBoth = 3;//! 문단의 첫 번째 줄은 모두 쪽의 시작 면에 맞추고 마지막 줄은 끝 면에 맞춥니다.
            public const int AlignmentDistribution = 4;//! 개체의 양 끝에 가까운 개체의 면을 기준으로 그 개체들을 같은 간격으로 배치합니다.
        }

        public static class PEN_TYPE
        {
            public const int Empty = 0;
            public const int Solid = 1;
            public const int Gradient = 2;
        }

        public static class VAlign
        {
            public const int AlignmentTop = 0;
            public const int AlignmentMid = 1;
            public const int AlignmentBottom = 2;
        }
    }
}
