// Stands in for the host program's command bars (Microsoft.Office.Core): a plain stand-in with
// the members this project calls, shaped like the real object model.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum MsoControlType
    {
        msoControlButton
    }

    public enum MsoButtonStyle
    {
        msoButtonAutomatic,
        msoButtonIcon,
        msoButtonCaption,
        msoButtonIconAndCaption
    }

    public enum MsoBarPosition
    {
        msoBarLeft,
        msoBarTop,
        msoBarRight,
        msoBarBottom,
        msoBarFloating
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public interface CommandBars
    {
        /// <summary>By name; throws for an unknown one.</summary>
        CommandBar this[object Index] { get; }

        CommandBar Add([Optional] object Name, [Optional] object Position, [Optional] object MenuBar,
            [Optional] object Temporary);

        /// <summary>
        /// The first control on any bar matching every criterion given (missing ones match
        /// anything), or null.
        /// </summary>
        CommandBarControl FindControl([Optional] object Type, [Optional] object Id, [Optional] object Tag,
            [Optional] object Visible);
    }

    public interface CommandBar
    {
        string Name { get; }

        bool Visible { get; set; }

        CommandBarControls Controls { get; }
    }

    public interface CommandBarControls
    {
        int Count { get; }

        /// <summary>Only buttons; a control added without an Id gets Id 1, as custom ones do.</summary>
        CommandBarControl Add([Optional] object Type, [Optional] object Id, [Optional] object Parameter,
            [Optional] object Before, [Optional] object Temporary);
    }

    public interface CommandBarControl
    {
        int Id { get; }

        string Caption { get; set; }

        string Tag { get; set; }

        string TooltipText { get; set; }

        bool Visible { get; set; }

        bool BeginGroup { get; set; }

        /// <summary>Runs the control as a click does.</summary>
        void Execute();
    }

    /// <summary>Execute fires Click; unless a handler sets CancelDefault, a built-in button then does its own action.</summary>
    public interface CommandBarButton : CommandBarControl
    {
        MsoButtonStyle Style { get; set; }

        int FaceId { get; set; }

        event _CommandBarButtonEvents_ClickEventHandler Click;
    }

    internal sealed class CommandBarSet : CommandBars
    {
        private readonly List<Bar> _bars = new List<Bar>();

        /// <summary>
        /// This stub finds a bar only by its name, so a numeric index throws; Office also takes a
        /// 1-based position.
        /// </summary>
        public CommandBar this[object Index]
        {
            get
            {
                Bar bar = _bars.Find(b => Equals(b.Name, Index));
                if (bar == null)
                {
                    throw new ArgumentException("No command bar '" + Index + "'.");
                }
                return bar;
            }
        }

        public CommandBar Add([Optional] object Name, [Optional] object Position, [Optional] object MenuBar,
            [Optional] object Temporary)
        {
            var bar = new Bar(Name as string ?? "Custom " + (_bars.Count + 1));
            _bars.Add(bar);
            return bar;
        }

        /// <summary>
        /// When Visible is given as false, this stub returns only hidden buttons; in Office, false
        /// (the default) searches visible and hidden controls alike.
        /// </summary>
        public CommandBarControl FindControl([Optional] object Type, [Optional] object Id, [Optional] object Tag,
            [Optional] object Visible)
        {
            foreach (Bar bar in _bars)
            {
                foreach (Button button in bar.Buttons)
                {
                    if ((!Given(Type) || Convert.ToInt32(Type) == (int)MsoControlType.msoControlButton)
                        && (!Given(Id) || Convert.ToInt32(Id) == button.Id)
                        && (!Given(Tag) || Equals(Tag, button.Tag))
                        && (!Given(Visible) || Convert.ToBoolean(Visible) == button.Visible))
                    {
                        return button;
                    }
                }
            }
            return null;
        }

        internal void AddBuiltIn(string barName, int id, Action action)
        {
            var bar = new Bar(barName);
            bar.Buttons.Add(new Button(id, action));
            _bars.Add(bar);
        }

        internal static bool Given(object criterion)
        {
            return criterion != null && criterion != Missing.Value;
        }
    }

    internal sealed class Bar : CommandBar, CommandBarControls
    {
        internal readonly List<Button> Buttons = new List<Button>();

        internal Bar(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool Visible { get; set; }

        public CommandBarControls Controls => this;

        public int Count => Buttons.Count;

        /// <summary>
        /// This stub always appends the button at the end and ignores Parameter, Before and
        /// Temporary; Office inserts before the control at position Before. Office can also add
        /// popups, combo boxes and edit boxes, which throw here.
        /// </summary>
        public CommandBarControl Add([Optional] object Type, [Optional] object Id, [Optional] object Parameter,
            [Optional] object Before, [Optional] object Temporary)
        {
            if (CommandBarSet.Given(Type) && Convert.ToInt32(Type) != (int)MsoControlType.msoControlButton)
            {
                throw new ArgumentException("The stand-in command bars hold buttons only.");
            }
            var button = new Button(CommandBarSet.Given(Id) ? Convert.ToInt32(Id) : 1, null);
            Buttons.Add(button);
            return button;
        }
    }

    internal sealed class Button : CommandBarButton
    {
        private readonly Action _builtInAction;

        internal Button(int id, Action builtInAction)
        {
            Id = id;
            _builtInAction = builtInAction;
        }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        public int Id { get; }

        public string Caption { get; set; } = "";

        public string Tag { get; set; } = "";

        public string TooltipText { get; set; } = "";

        public bool Visible { get; set; } = true;

        public bool BeginGroup { get; set; }

        public MsoButtonStyle Style { get; set; }

        public int FaceId { get; set; }

        public void Execute()
        {
            bool cancelDefault = false;
            Click?.Invoke(this, ref cancelDefault);
            if (!cancelDefault)
            {
                _builtInAction?.Invoke();
            }
        }
    }
}
