/*
 * Names three parts of an object, head, entire object and tail, with Head as 0.
 */
namespace CommonUI
{
    public enum EMovingComponentType
    {
        Head = 0,
        EntireObject,
        Tail
    }
}
