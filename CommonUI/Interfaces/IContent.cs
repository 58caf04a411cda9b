/*
 * Pairs a header with a camera controller and a content object, and exposes group flags for input
 * and output plus an intersection test against other content.
 */
using Common;
using System.Windows;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IContent
    {
        IHeader Header { get; }
        ICameraController Controller { get; }
        bool IsInputAGroup { get; }
        bool IsOutputAGroup { get; }
        object Content { get; }        
        bool IsTrueGroup { get; }
        bool IsPartialGroup { get; }
        bool IsIntersecting(IContent content);
    }
}
