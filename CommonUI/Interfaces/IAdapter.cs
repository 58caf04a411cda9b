/*
 * Two-way conversion between a model and command data, both typed as object.
 */
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IAdapter
    {
        object ToCommandData(object model);
        object ToModel(object commandData);
    }
}
