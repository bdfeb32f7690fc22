/*
 * Keeps key/value pairs ordered by an IComparer in a red-black tree, a binary search tree whose
 * node colours keep it balanced, so searches, inserts and removals walk a path proportional to the
 * logarithm of the count. Every missing child points at one shared black sentinel node instead of
 * null, while the root's Parent stays null; loops stop at the sentinel and rotations use the null
 * parent to detect the root. Insert places a red leaf and RebalanceAfterInsert repairs colours;
 * Remove finds the node, Delete splices it out, and RestoreAfterDelete repairs colours when a
 * black node was lost.
 */
using System;
using System.Collections.Generic;

namespace Common.Collections
{
	///<summary>
	///Реализация Красно-Чёрного дерева.
	///</summary>
    public class RedBlackTree<TKey, TValue>
    {
        /// <summary>
        /// Orders keys: a positive result sends a key right, a negative one sends it left, and zero
        /// means the keys are equal.
        /// </summary>
        private IComparer<TKey> _comparer;
        private RedBlackNode<TKey, TValue> _root;
        /// <summary>
        /// One black node shared as every leaf and as the child of every node lacking a real one;
        /// its Key and Value are defaults and are never compared.
        /// </summary>
        private RedBlackNode<TKey, TValue> _sentinelNode;
        private long _count;

        public RedBlackTree()
            : this(null)
        {
        }

        public RedBlackTree(IComparer<TKey> comparer)
        {
            if (comparer == null)
                _comparer = Comparer<TKey>.Default;
            else
                _comparer = comparer;

            // An empty tree has the sentinel as its root, so the loops in Find and Insert end at
            // once.
            _sentinelNode = new RedBlackNode<TKey, TValue>();
            _sentinelNode.Color = RedBlackNodeColor.Black;
            _root = _sentinelNode;
        }

        ///<summary>
        ///Количество узлов.
        ///</summary>
        public long Count
        {
            get { return _count; }
            set { _count = value; }
        }

        ///<summary>
        ///Ищет значение по ключу.
        ///</summary>
        public TValue this[TKey key]
        {
            get
            {
                // On a missing or null key Find returns null, and reading Value from it then
                // throws NullReferenceException.
                return Find(key).Value;
            }
        }

        ///<summary>
        ///Добавляет элемент.
        ///</summary>
        ///<param name="key">Ключ.</param>
        ///<param name="value">Значение.</param>
        public void Insert(TKey key, TValue value)
        {
            if (key == null)
                throw new ArgumentNullException("");

            // New nodes start red, set by the node constructor, so inserting never changes the
            // number of black nodes on any path; only a red node under a red parent may need
            // repair.
            RedBlackNode<TKey, TValue> child = new RedBlackNode<TKey, TValue>(key, value);
            RedBlackNode<TKey, TValue> currentNode = _root;
            int result = 0;

            // Walks down from the root as a search would; child.Parent is updated on each step, so
            // when the sentinel is reached it holds the last real node visited, or stays null when
            // the tree was empty.
            while (currentNode != _sentinelNode)
            {
                child.Parent = currentNode;
                result = _comparer.Compare(key, currentNode.Key);

                // A duplicate key throws before anything in the tree has changed.
                if (result == 0)
                    throw new InvalidOperationException("A node with the same key already exists");

                if (result > 0)
                    currentNode = currentNode.Right;
                else
                    currentNode = currentNode.Left;
            }

            child.Left = _sentinelNode;
            child.Right = _sentinelNode;

            if (child.Parent != null)
            {
                // Compares with the parent again to pick the side; this repeats the comparison
                // made on the last loop step.
                result = _comparer.Compare(child.Key, child.Parent.Key);
                if (result > 0)
                    child.Parent.Right = child;
                else
                    child.Parent.Left = child;
            }
            else
            {
                // A parent that is still null means the tree was empty, so the new node becomes
                // the root.
                _root = child;
            }

            // Rebalancing may rotate the new node away from where it was attached and may change
            // _root.
            RebalanceAfterInsert(child);
            _count++;
        }

        ///<summary>
        ///Удаление элемента.
        ///</summary>
        ///<param name="key">Ключ.</param>
        public void Remove(TKey key)
        {
            if (key == null)
                throw new ArgumentNullException("key is null");

            RedBlackNode<TKey, TValue> removed = Find(key);

            // A missing key leaves the tree and Count unchanged.
            if (removed == null)
                return;
            
            Delete(removed);
            _count--;
        }

        ///<summary>
        ///Проверяет наличия ключа.
        ///</summary>
        ///<param name="key">Ключ.</param>
        public bool ContainsKey(TKey key)
        {
            if (Find(key) != null)
                return true;

            return false;
        }

        /// <summary>
        /// Returns the node whose key compares equal, or null when the key is null or the search
        /// reaches the sentinel.
        /// </summary>
        private RedBlackNode<TKey, TValue> Find(TKey key)
        {
            if (key == null)
                return null;

            RedBlackNode<TKey, TValue> currentNode = _root;

            while (currentNode != _sentinelNode)
            {
                int result = _comparer.Compare(key, currentNode.Key);

                if (result == 0)
                    break;

                if (result < 0)
                    currentNode = currentNode.Left;
                else
                    currentNode = currentNode.Right;
            }

            if (currentNode == _sentinelNode)
                return null;

            return currentNode;
        }

        /// <summary>
        /// Repairs a red node that has a red parent. Because the root is kept black, a red parent
        /// is never the root, so the grandparent exists. With a red uncle, parent and uncle turn
        /// black and the grandparent red, and the check repeats two levels up. Otherwise an inner
        /// node is first rotated into line with its parent, then the parent turns black, the
        /// grandparent red, and the grandparent is rotated toward the uncle's side, after which the
        /// parent is black and the loop ends.
        /// </summary>
        private void RebalanceAfterInsert(RedBlackNode<TKey, TValue> node)
        {
            RedBlackNode<TKey, TValue> uncle; //brother parents

            while (node != _root && node.Parent.Color == RedBlackNodeColor.Red)
            {
                // This branch handles a parent on the grandparent's left; the else branch is the
                // mirror with left and right swapped.
                if (node.Parent == node.Parent.Parent.Left)
                {
                    uncle = node.Parent.Parent.Right;

                    if (uncle != null && uncle.Color == RedBlackNodeColor.Red)
                    {
                        node.Parent.Color = RedBlackNodeColor.Black;
                        uncle.Color = RedBlackNodeColor.Black;
                        node.Parent.Parent.Color = RedBlackNodeColor.Red;
                        node = node.Parent.Parent;
                    }
                    else
                    {
                        if (node == node.Parent.Right)
                        {
                            node = node.Parent;
                            RotateLeft(node);
                        }
                        node.Parent.Color = RedBlackNodeColor.Black;
                        node.Parent.Parent.Color = RedBlackNodeColor.Red;
                        RotateRight(node.Parent.Parent);
                    }
                }
                else
                {
                    uncle = node.Parent.Parent.Left;
                    if (uncle != null && uncle.Color == RedBlackNodeColor.Red)
                    {
                        node.Parent.Color = RedBlackNodeColor.Black;
                        uncle.Color = RedBlackNodeColor.Black;
                        node.Parent.Parent.Color = RedBlackNodeColor.Red;
                        node = node.Parent.Parent;
                    }
                    else
                    {
                        if (node == node.Parent.Left)
                        {
                            node = node.Parent;
                            RotateRight(node);
                        }
                        node.Parent.Color = RedBlackNodeColor.Black;
                        node.Parent.Parent.Color = RedBlackNodeColor.Red;
                        RotateLeft(node.Parent.Parent);
                    }
                }
            }

            // The red-uncle case can leave the root red when it climbs to it; making it black adds
            // one black to every path equally.
            _root.Color = RedBlackNodeColor.Black;
        }

        /// <summary>
        /// Lifts node's right child into node's place and makes node its left child, carrying the
        /// child's left subtree over as node's new right subtree; the in-order order of keys is
        /// unchanged.
        /// </summary>
        private void RotateLeft(RedBlackNode<TKey, TValue> node)
        {
            RedBlackNode<TKey, TValue> child = node.Right;

            node.Right = child.Left;

            // Skips writing the sentinel's Parent when the moved subtree is empty.
            if (child.Left != _sentinelNode)
                child.Left.Parent = node;

            if (child != _sentinelNode)
                child.Parent = node.Parent;

            // A null parent marks node as the root, so the lifted child becomes the new root.
            if (node.Parent != null)
            {
                if (node == node.Parent.Left)
                    node.Parent.Left = child;
                else
                    node.Parent.Right = child;
            }
            else
            {
                _root = child;
            }

            child.Left = node;

            if (node != _sentinelNode)
                node.Parent = child;
        }

        /// <summary>
        /// Mirror of RotateLeft: lifts node's left child into its place and makes node its right
        /// child.
        /// </summary>
        private void RotateRight(RedBlackNode<TKey, TValue> node)
        {
            RedBlackNode<TKey, TValue> child = node.Left;

            node.Left = child.Right;

            if (child.Right != _sentinelNode)
                child.Right.Parent = node;

            if (child != _sentinelNode)
                child.Parent = node.Parent;

            if (node.Parent != null)
            {
                if (node == node.Parent.Right)
                    node.Parent.Right = child;
                else
                    node.Parent.Left = child;
            }
            else
            {
                _root = child;
            }

            child.Right = node;

            if (node != _sentinelNode)
                node.Parent = child;
        }

        /// <summary>
        /// Splices out one node with at most one real child: the target itself if it has a sentinel
        /// child, otherwise its in-order successor, the leftmost node of its right subtree, whose
        /// key and value are then copied into the target. Example: removing 5 whose children are 3
        /// and 8, with 7 as the left child of 8, unlinks the node holding 7 and rewrites the node
        /// holding 5 to hold 7.
        /// </summary>
        private void Delete(RedBlackNode<TKey, TValue> node)
        {
            RedBlackNode<TKey, TValue> child = new RedBlackNode<TKey, TValue>();
            RedBlackNode<TKey, TValue> curNode;

            if (node.Left == _sentinelNode || node.Right == _sentinelNode)
                curNode = node;
            else
            {
                curNode = node.Right;
                while (curNode.Left != _sentinelNode)
                    curNode = curNode.Left;
            }

            if (curNode.Left != _sentinelNode)
                child = curNode.Left;
            else
                child = curNode.Right;
            // This may set the sentinel's Parent; RestoreAfterDelete relies on it to climb from
            // the sentinel when the spliced node had no real child.
            child.Parent = curNode.Parent;

            if (curNode.Parent != null)
            {
                if (curNode == curNode.Parent.Left)
                    curNode.Parent.Left = child;

                else
                    curNode.Parent.Right = child;
            }
            else
            {
                _root = child;
            }

            if (curNode != node)
            {
                node.Key = curNode.Key;
                node.Value = curNode.Value;
            }

            // Removing a red node keeps the black count of every path; removing a black one leaves
            // paths through child one black short.
            if (curNode.Color == RedBlackNodeColor.Black)
                RestoreAfterDelete(child);
        }

        /// <summary>
        /// Treats node as carrying an extra black and either moves it up or resolves it. Reaching a
        /// red node or the root ends the loop, and the final line makes that node black.
        /// </summary>
        private void RestoreAfterDelete(RedBlackNode<TKey, TValue> node)
        {
            RedBlackNode<TKey, TValue> sibling;

            while (node != _root && node.Color == RedBlackNodeColor.Black)
            {
                if (node == node.Parent.Left)
                {
                    sibling = node.Parent.Right;
                    // A red sibling is rotated above the parent so that node's new sibling is
                    // black, which reduces this to the remaining cases.
                    if (sibling.Color == RedBlackNodeColor.Red)
                    {
                        sibling.Color = RedBlackNodeColor.Black;
                        node.Parent.Color = RedBlackNodeColor.Red;
                        RotateLeft(node.Parent);
                        sibling = node.Parent.Right;
                    }
                    // With both nephews black the sibling turns red, taking one black from its
                    // side too, and the shortage moves up to the parent.
                    if (sibling.Left.Color == RedBlackNodeColor.Black && sibling.Right.Color == RedBlackNodeColor.Black)
                    {
                        sibling.Color = RedBlackNodeColor.Red;
                        node = node.Parent;
                        continue;
                    }

                    else
                    {
                        // If only the near nephew is red, a rotation at the sibling makes the far
                        // nephew red, so the final case applies.
                        if (sibling.Right.Color == RedBlackNodeColor.Black)
                        {
                            sibling.Left.Color = RedBlackNodeColor.Black;
                            sibling.Color = RedBlackNodeColor.Red;
                            RotateRight(sibling);
                            sibling = node.Parent.Right;
                        }
                        // The sibling takes the parent's colour, the parent and far nephew turn
                        // black, and the parent is rotated toward node; this restores the missing
                        // black, and setting node to _root ends the loop.
                        sibling.Color = node.Parent.Color;
                        node.Parent.Color = RedBlackNodeColor.Black;
                        sibling.Right.Color = RedBlackNodeColor.Black;
                        RotateLeft(node.Parent);
                        node = _root;
                    }
                }
                else
                {
                    // Mirror of the left-side branch with left and right swapped.
                    sibling = node.Parent.Left;
                    if (sibling.Color == RedBlackNodeColor.Red)
                    {
                        sibling.Color = RedBlackNodeColor.Black;
                        node.Parent.Color = RedBlackNodeColor.Red;
                        RotateRight(node.Parent);
                        sibling = node.Parent.Left;
                    }
                    if (sibling.Right.Color == RedBlackNodeColor.Black && sibling.Left.Color == RedBlackNodeColor.Black)
                    {
                        sibling.Color = RedBlackNodeColor.Red;
                        node = node.Parent;
                        continue;
                    }
                    else
                    {
                        if (sibling.Left.Color == RedBlackNodeColor.Black)
                        {
                            sibling.Right.Color = RedBlackNodeColor.Black;
                            sibling.Color = RedBlackNodeColor.Red;
                            RotateLeft(sibling);
                            sibling = node.Parent.Left;
                        }
                        sibling.Color = node.Parent.Color;
                        node.Parent.Color = RedBlackNodeColor.Black;
                        sibling.Left.Color = RedBlackNodeColor.Black;
                        RotateRight(node.Parent);
                        node = _root;
                    }
                }
            }
            node.Color = RedBlackNodeColor.Black;
        }
    }
}
