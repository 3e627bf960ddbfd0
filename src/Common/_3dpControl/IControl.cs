/*
 * Empty marker type that factories hand controls back as.
 */
namespace Common._3dpControl
{
    public interface IControl
    {
    }
}
