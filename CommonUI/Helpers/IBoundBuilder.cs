/*
 * Contract that builds an ObjectBound from any number of untyped arguments.
 */
using CommonUI.Models;

namespace CommonUI.Helpers
{
    public interface IBoundBuilder
    {
        ObjectBound Build(params object[] param);
    }
}
