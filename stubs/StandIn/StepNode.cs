// Part of the engine stand-in (stubs/): not engine code.
// The stand-in's job model: a tree of steps, each with a kind, a name, a symbolic name (its kind
// and its number in the job), its datums and its children. A job file is the stand-in's own plain text: a
// line a step, "Kind Name", indented by two spaces a level below its parent; a line
// "@Kind SymName = value" at a step's children's level is a datum of that step; '#' starts a
// comment. Kinds Job, VisionSystem, Inspection and Snapshot stand for those steps, any other kind
// for a tool, which is trainable. A run or try executes steps in turn on a thread of its own and
// reports to the hooks registered on a step or the steps above it. Datum kinds: Status (true/false), Int, Double, String, Buffer, and CamDef (the
// cameras of the channels, ';' between them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dortevan.Gui;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.StandIn
{
    /// <summary>What steps and datums share: a handle, a name, a kind and a parent.</summary>
    public class Node
    {
        static readonly List<Node> Handles = new List<Node> { null };
        public virtual int Handle { get; }
        public readonly string Kind;
        public StepNode Owner;

        public Node(string kind, string name)
        {
            Kind = kind;
            Name = name;
            lock (Handles)
            {
                Handle = Handles.Count;
                Handles.Add(this);
            }
        }

        public static Node FromHandle(int handle)
        {
            lock (Handles)
                return handle > 0 && handle < Handles.Count ? Handles[handle] : null;
        }

        public virtual string Name { get; set; }

        public virtual IComposite Parent
        {
            get { return Owner as IComposite; }
        }
    }

    public class StepNode : Node
    {
        static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            { "Job", typeof(JobStep) },
            { "VisionSystem", typeof(VisionSystemStep) },
            { "Inspection", typeof(InspectionStep) },
            { "Snapshot", typeof(SnapshotStep) },
        };

        public readonly List<StepNode> Children = new List<StepNode>();
        public readonly List<DatumNode> Datums = new List<DatumNode>();
        public StepNode(string kind, string name) : base(kind, name)
        {
        }

        public virtual string NameSym
        {
            get { return SymName; }
        }

        /// <summary>Its kind and its number among the steps of that kind in the job, in order.</summary>
        public string SymName
        {
            get
            {
                StepNode root = this;
                while (root.Owner != null)
                    root = root.Owner;
                return Kind + (root.Subtree().Where(s => s.Kind == Kind).ToList().IndexOf(this) + 1);
            }
        }

        public static StepNode Make(string kind, string name)
        {
            Type[] ifaces = Kinds.TryGetValue(kind, out Type t) ? new[] { t, typeof(Step) } : new[] { typeof(Step) };
            return (StepNode)Implement.New(typeof(StepNode), ifaces, kind, name);
        }

        /// <summary>Reads a job file; throws FormatException for a line that it cannot place.</summary>
        public static StepNode Read(string path)
        {
            var open = new List<StepNode>();
            StepNode root = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].TrimEnd();
                if (line.Trim().Length == 0)
                    continue;
                int depth = (line.Length - line.TrimStart(' ').Length) / 2;
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                if (words.Length != 2 || depth > open.Count || (depth == 0) != (root == null))
                    throw new FormatException("Cannot place the line: " + raw.Trim());
                if (words[0].StartsWith("@"))
                {
                    string[] nameValue = words[1].Split(new[] { '=' }, 2);
                    if (depth == 0 || nameValue.Length != 2)
                        throw new FormatException("Cannot place the line: " + raw.Trim());
                    open[depth - 1].AddDatum(DatumNode.Make(words[0].Substring(1), nameValue[0].Trim(), nameValue[1].Trim()));
                    continue;
                }
                StepNode node = Make(words[0], words[1].Trim());
                if (depth == 0)
                    root = node;
                else
                    open[depth - 1].Insert(node, open[depth - 1].Children.Count);
                open.RemoveRange(depth, open.Count - depth);
                open.Add(node);
            }
            if (root == null)
                throw new FormatException("The job file holds no step: " + path);
            return root;
        }

        public StepNode Copy()
        {
            StepNode copy = Make(Kind, Name);
            copy.IsDirty = IsDirty;
            foreach (DatumNode datum in Datums)
                copy.AddDatum(datum.Copy());
            foreach (StepNode child in Children)
                copy.Insert(child.Copy(), copy.Children.Count);
            return copy;
        }

        public IEnumerable<StepNode> OfKind(string kind)
        {
            return Descendants().Where(s => s.Kind == kind);
        }

        public IEnumerable<StepNode> Descendants()
        {
            return Children.SelectMany(c => c.Subtree());
        }

        /// <summary>This step, then the steps below it in tree order.</summary>
        public IEnumerable<StepNode> Subtree()
        {
            return new[] { this }.Concat(Descendants());
        }

        /// <summary>A step passes unless its Status datum is false.</summary>
        public bool Passes
        {
            get { return !Datums.Any(d => d.Kind == "Status" && false.Equals(d.Value)); }
        }

        void AddDatum(DatumNode datum)
        {
            datum.Owner = this;
            Datums.Add(datum);
        }

        void Insert(StepNode child, int at)
        {
            child.Owner = this;
            Children.Insert(Math.Max(0, Math.Min(at, Children.Count)), child);
        }

        public virtual string Type
        {
            get { return "Step." + Kind + ".1"; }
        }

        public virtual int Count
        {
            get { return Children.Count; }
        }

        public virtual int IsDirty { get; set; }

        public virtual IStep ParentInspection
        {
            get
            {
                StepNode s = Owner;
                while (s != null && s.Kind != "Inspection")
                    s = s.Owner;
                return s as IStep;
            }
        }

        public virtual IEnumerator GetEnumerator()
        {
            return Children.ToList().GetEnumerator();
        }

        /// <summary>A child by its 1-based index, or a child or datum by its name.</summary>
        public virtual object get_Item(object varIndex)
        {
            Node child = varIndex is string name
                ? (Node)Children.FirstOrDefault(c => c.Name == name) ?? DatumNamed(name)
                : Convert.ToInt32(varIndex) >= 1 && Convert.ToInt32(varIndex) <= Children.Count ? Children[Convert.ToInt32(varIndex) - 1] : null;
            if (child == null)
                throw new ArgumentException("No child " + varIndex + " in " + Name);
            return child;
        }

        /// <summary>
        /// A datum by its symbolic name; an inspection also has ResToUpld, the results that it
        /// uploads: a row for each datum below it, of its handle, path and true.
        /// </summary>
        DatumNode DatumNamed(string name)
        {
            if (name != "ResToUpld" || Kind != "Inspection")
                return Datums.FirstOrDefault(d => d.Name == name);
            DatumNode[] results = Descendants().SelectMany(s => s.Datums).Where(d => d.Kind != "Buffer").ToArray();
            var rows = new object[results.Length, 3];
            for (int i = 0; i < results.Length; i++)
            {
                rows[i, 0] = results[i].Handle;
                rows[i, 1] = results[i].Path;
                rows[i, 2] = true;
            }
            DatumNode table = DatumNode.Make("String", name, "");
            table.Owner = this;
            table.Value = rows;
            return table;
        }

        /// <summary>Adds a step at the end, or before or after the child at the 1-based Index.</summary>
        public virtual void Add(object AvpThing, int Index, EAvpCAddOption addOption)
        {
            Insert((StepNode)AvpThing, addOption == EAvpCAddOption.e_avpCBefore ? Index - 1
                : addOption == EAvpCAddOption.e_avpCAfter ? Index : Children.Count);
        }

        public virtual void Clear()
        {
            Children.Clear();
        }

        /// <summary>
        /// Adds a step of the type "Step.Kind.1", or the step given, at the end (no relative step,
        /// or e_avpCAdd), or before or after the relative child.
        /// </summary>
        public virtual IStep AddStep(object stepOrType, EnumAvpStepCategory whichCategory, IStep relative, EAvpCAddOption option)
        {
            StepNode step = stepOrType as StepNode;
            if (step == null)
            {
                string[] parts = ((string)stepOrType).Split('.');
                if (parts.Length != 3 || parts[0] != "Step")
                    throw new ArgumentException("Unknown step type " + stepOrType);
                step = Make(parts[1], parts[1]);
            }
            int at = Children.IndexOf(relative as StepNode);
            Insert(step, at < 0 || option == EAvpCAddOption.e_avpCAdd ? Children.Count
                : option == EAvpCAddOption.e_avpCBefore ? at : at + 1);
            return (IStep)step;
        }

        /// <summary>The first step below this one whose type, name or symbolic name is nameOrType.</summary>
        public virtual IComposite Find(string nameOrType, EnumAvpFindOption option, EnumAvpStepCategory whichCategory)
        {
            return Descendants().FirstOrDefault(s =>
                (option == EnumAvpFindOption.FIND_BY_TYPE ? s.Type
                : option == EnumAvpFindOption.FIND_BY_SYMNAME ? s.SymName : s.Name) == nameOrType) as IComposite;
        }

        public virtual Steps.IAvpCollection FindByType(string stepType, int findInAllChildren)
        {
            return Collection.Of<Steps.IAvpCollection>((findInAllChildren != 0 ? Descendants() : Children).Where(s => s.Type == stepType));
        }

        public virtual IDatum get_Datum(string symName)
        {
            return DatumNamed(symName) as IDatum;
        }

        public virtual Steps.IAvpCollection get_DatumList(EnumAvpDatumCategory cat)
        {
            return Collection.Of<Steps.IAvpCollection>(Datums);
        }

        // Hooks, runs, tries and training
        readonly Dictionary<int, List<Hook>> hooks = new Dictionary<int, List<Hook>>();
        volatile bool stopRequested;
        public static TimeSpan StepTime = TimeSpan.FromMilliseconds(20);

        public virtual void RegisterHook(int op, Hook pHook)
        {
            lock (hooks)
            {
                if (!hooks.TryGetValue(op, out List<Hook> list))
                    hooks[op] = list = new List<Hook>();
                list.Add(pHook);
            }
        }

        public virtual void UnregisterHook(int op, Hook pHook)
        {
            lock (hooks)
                if (hooks.TryGetValue(op, out List<Hook> list))
                    list.Remove(pHook);
        }

        /// <summary>Calls the hooks registered for op on this step and on the steps above it.</summary>
        public virtual void DoHook(int op, object pObjParam)
        {
            var called = new List<Hook>();
            for (StepNode s = this; s != null; s = s.Owner)
                lock (s.hooks)
                    if (s.hooks.TryGetValue(op, out List<Hook> list))
                        called.AddRange(list);
            foreach (Hook hook in called)
                hook.OnHook(op, (IComposite)this, pObjParam);
        }

        /// <summary>Runs this step and the steps below it numIterations times (0: until stopped).</summary>
        public virtual int RunStart(int numIterations)
        {
            Go(report =>
            {
                for (int i = 0; (numIterations == 0 || i < numIterations) && !stopRequested; i++)
                {
                    foreach (StepNode step in Subtree())
                        step.Execute(report);
                    report(this, EnumHook.HOOK_RUN_ITER_DONE, null);
                }
                report(this, EnumHook.HOOK_RUN_DONE, null);
            });
            return 0;
        }

        public virtual int RunStop()
        {
            stopRequested = true;
            return 0;
        }

        /// <summary>Runs this step once.</summary>
        public virtual bool TryStart(bool bDoAcquire, bool bUseTriggers)
        {
            Go(report =>
            {
                Execute(report);
                report(this, EnumHook.HOOK_TRY_DONE, null);
            });
            return true;
        }

        public virtual int TryStop()
        {
            stopRequested = true;
            return 0;
        }

        /// <summary>
        /// Does work on a thread of its own; its reports reach the hooks on the caller's window
        /// thread when it has one, else at once.
        /// </summary>
        void Go(Action<Action<StepNode, EnumHook, object>> work)
        {
            stopRequested = false;
            SynchronizationContext window = ConnectionPoints.WindowThread;
            Action<StepNode, EnumHook, object> report = (step, op, param) =>
                ConnectionPoints.Raise(window, () => step.DoHook((int)op, param));
            new Thread(() => work(report)) { IsBackground = true }.Start();
        }

        /// <summary>Reports the step's start and end, and whether it passes.</summary>
        void Execute(Action<StepNode, EnumHook, object> report)
        {
            report(this, EnumHook.HOOK_PRE_EXECUTE, null);
            Thread.Sleep(StepTime);
            report(this, EnumHook.HOOK_POST_EXECUTE, Passes);
        }

        public virtual int Trainable
        {
            get { return Kinds.ContainsKey(Kind) ? 0 : -1; }
        }

        public virtual int Untrainable
        {
            get { return Trainable; }
        }

        public virtual int Trained { get; private set; }

        public virtual int Train()
        {
            Trained = Trainable;
            return 0;
        }

        public virtual int Untrain()
        {
            Trained = 0;
            return 0;
        }

        public virtual void ApplyChanges(bool doingPaste)
        {
            StepNode s = this;
            while (s.Owner != null && s.Kind != "VisionSystem")
                s = s.Owner;
            s.IsDirty = -1;
        }
    }

    /// <summary>A list that the stand-in hands out: steps, datums, images, reports or devices.</summary>
    public class Collection
    {
        readonly List<object> items;

        public Collection(List<object> items)
        {
            this.items = items;
        }

        /// <summary>The items as an object of the collection interface T.</summary>
        public static T Of<T>(IEnumerable<object> items)
        {
            return (T)Implement.New(typeof(Collection), typeof(T), items.ToList());
        }

        public virtual IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public virtual int Count
        {
            get { return items.Count; }
        }

        public virtual object get_Item(object varIndex)
        {
            return items[Convert.ToInt32(varIndex) - 1];
        }
    }

    /// <summary>Answers the object behind a step's or datum's handle.</summary>
    public class HandleConverter
    {
        public virtual object get_AvpObject(int handle)
        {
            return Node.FromHandle(handle);
        }
    }
}
