/*
 * Builds a tree of named, filtered nodes that carry data, and can copy the tree's shape with every
 * value reset to zero. CloneWithZeroValues copies the root and CloneNodes recurses into the
 * children. Each new node gets a fresh one-element Data array holding 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Now.Entities.Measure
{
    public class MeasureTreeNode
    {
        public string Name { get; set; }
        public string Filter { get; set; }
        public object[] Data { get; set; }
        public List<MeasureTreeNode> Nodes
        {
            get
            {
                return _nodes;
            }
            set
            {
                _nodes = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, so a new node has no children rather than null. Cloning
        /// requires every Nodes list in the tree to be non-null.
        /// </summary>
        private List<MeasureTreeNode> _nodes = new List<MeasureTreeNode>();

        public MeasureTreeNode() { }

        public MeasureTreeNode(string name, string filter = "")
        {
            Name = name;
            Filter = filter;
        }

        /// <summary>
        /// For example, a root with two children, one of which has its own child, yields four new
        /// nodes with the same names and filters and Data of {0}. The source tree is left
        /// unchanged.
        /// </summary>
        public MeasureTreeNode CloneWithZeroValues()
        {
            return new MeasureTreeNode()
            {
                Name = Name,
                Filter = Filter,
                Data = new object[] { 0 },
                Nodes = CloneNodes(Nodes),
            };
        }

        /// <summary>
        /// Recurses once per level, so the recursion depth equals the tree's depth.
        /// </summary>
        private List<MeasureTreeNode> CloneNodes(IEnumerable<MeasureTreeNode> nodes)
        {
            return nodes.Select(node => new MeasureTreeNode()
            {
                Name = node.Name,
                Filter = node.Filter,
                Data = new object[] { 0 },
                Nodes = CloneNodes(node.Nodes),
            }).ToList();
        }
    }
}
