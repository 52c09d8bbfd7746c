// Part of the engine stand-in (stubs/): not engine code.
// The stand-in's job model: a tree of steps, each with a kind, a name and its children. A job
// file is the stand-in's own plain text: a line a step, "Kind Name", indented by two spaces a
// level below its parent; '#' starts a comment. Kinds Job, VisionSystem, Inspection and Snapshot
// stand for those steps, any other kind for a plain step.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.StandIn
{
    public class StepNode
    {
        static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            { "Job", typeof(JobStep) },
            { "VisionSystem", typeof(VisionSystemStep) },
            { "Inspection", typeof(InspectionStep) },
            { "Snapshot", typeof(SnapshotStep) },
        };

        public readonly string Kind;
        public readonly List<StepNode> Children = new List<StepNode>();
        StepNode parent;

        public StepNode(string kind, string name)
        {
            Kind = kind;
            Name = name;
        }

        public static StepNode Make(string kind, string name)
        {
            Type iface = Kinds.TryGetValue(kind, out Type t) ? t : typeof(Step);
            return (StepNode)Implement.New(typeof(StepNode), iface, kind, name);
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
                StepNode node = Make(words[0], words[1].Trim());
                if (depth == 0)
                    root = node;
                else
                    open[depth - 1].Append(node);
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
            foreach (StepNode child in Children)
                copy.Append(child.Copy());
            return copy;
        }

        public IEnumerable<StepNode> OfKind(string kind)
        {
            return Children.SelectMany(c => (c.Kind == kind ? new[] { c } : new StepNode[0]).Concat(c.OfKind(kind)));
        }

        void Append(StepNode child)
        {
            child.parent = this;
            Children.Add(child);
        }

        public virtual string Name { get; set; }

        public virtual string Type
        {
            get { return "Step." + Kind + ".1"; }
        }

        public virtual int Count
        {
            get { return Children.Count; }
        }

        public virtual IComposite Parent
        {
            get { return parent as IComposite; }
        }

        public virtual int IsDirty { get; set; }

        /// <summary>A child by its 1-based index or by its name.</summary>
        public virtual object get_Item(object varIndex)
        {
            StepNode child = varIndex is string name
                ? Children.FirstOrDefault(c => c.Name == name)
                : Convert.ToInt32(varIndex) >= 1 && Convert.ToInt32(varIndex) <= Children.Count ? Children[Convert.ToInt32(varIndex) - 1] : null;
            if (child == null)
                throw new ArgumentException("No child " + varIndex + " in " + Name);
            return child;
        }

        /// <summary>Adds a step at the end, or before or after the child at the 1-based Index.</summary>
        public virtual void Add(object AvpThing, int Index, EAvpCAddOption addOption)
        {
            var child = (StepNode)AvpThing;
            int at = addOption == EAvpCAddOption.e_avpCBefore ? Index - 1
                : addOption == EAvpCAddOption.e_avpCAfter ? Index : Children.Count;
            child.parent = this;
            Children.Insert(Math.Max(0, Math.Min(at, Children.Count)), child);
        }

        public virtual void Clear()
        {
            Children.Clear();
        }
    }
}
