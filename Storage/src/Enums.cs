/*
 * Declares shared enums for condition kinds, open and session modes, section kinds, selection list
 * node kinds and tree description kinds, plus the interface of a terminal selection node that
 * exposes its tree and the terminal node before it.
 */
using System;

namespace Storage
{
    public enum ConditionType
    {
        Type, Value, ExcludeSelf, Filter, Property
    }
    public enum OpenMode
    {
        Open, OpenMod, Create, CreateMod
    }
    public enum SessionMode
    {
        Player, Modder
    }
    public enum SectionType
    {
        Subject,
        Object,
        Target
    }
    public enum SelectionListNodeType
    {
        Entity,
        Enum
    }
    public enum TreeDescriptionType
    {
        Unknown,
        Tree,
        Table
    }
    public interface ISelectionTerminalNode
    {
        long Id { get; }
        string TerminalType { get; }
        string Text { get; }
        SelectionTree SelectionTree { get; }

        ISelectionTerminalNode PreviousTerminalNode { get; }
    }
}
