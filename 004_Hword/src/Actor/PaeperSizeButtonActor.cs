/*
 * Declares six actor types that add nothing to HwordActor. Each has only a parameterless
 * constructor that calls base(), so all their behaviour comes from the base class.
 */
namespace Hword.Actor
{
	class PaperSizeButtonActor : HwordActor
	{
		public PaperSizeButtonActor()
			: base()
		{
		}
	}

	class PageMarginsButtonActor : HwordActor
	{
		public PageMarginsButtonActor()
			: base()
		{
		}
	}

	class PrevPageActor : HwordActor
	{
		public PrevPageActor()
			: base()
		{
		}
	}

	class NextPageActor : HwordActor
	{
		public NextPageActor()
			: base()
		{
		}
	}

	class PageDirectionVertActor : HwordActor
	{
		public PageDirectionVertActor()
			: base()
		{
		}
	}

	class PageDirectionHorizActor : HwordActor
	{
		public PageDirectionHorizActor()
			: base()
		{
		}
	}
}
