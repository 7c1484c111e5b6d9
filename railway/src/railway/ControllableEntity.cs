/*
 * Abstract base class with no state, only a public parameterless constructor.
 */
namespace railway
{
	public abstract class ControllableEntity
	{			
		public ControllableEntity()
		{
		}		
	}
}
