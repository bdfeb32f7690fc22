namespace Common.Collections
{
    ///<summary>
    ///Узел Красно-Чёрного дерева.
    ///</summary>
    public class RedBlackNode<TKey, TValue>
    {
        /// <summary>
        /// Key, value and links are all freely settable; the tree keeps ordering, colors and parent
        /// links consistent itself.
        /// </summary>
        private TKey _key;
        private TValue _value;
        private RedBlackNodeColor _color;
        private RedBlackNode<TKey, TValue> _parent;
        /// <summary>
        /// In a tree, a missing child points to the shared sentinel node rather than null; only the
        /// root's parent is null.
        /// </summary>
        private RedBlackNode<TKey, TValue> _left;
        private RedBlackNode<TKey, TValue> _right;

        ///<summary>
        ///Конструктор.
        ///</summary>
        public RedBlackNode()
            : this(default(TKey), default(TValue))
        {
        }

        ///<summary>
        ///Конструктор.
        ///</summary>
        ///<param name="key">Ключ узла.</param>
        ///<param name="value">Значение, ассоциированное с узлом.</param>
        public RedBlackNode(TKey key, TValue value)
        {
            // New nodes start red, which insertion into the tree relies on; the tree's sentinel is
            // recolored black after creation.
            _color = RedBlackNodeColor.Red;
            _key = key;
            _value = value;
        }

        ///<summary>
        ///Ключ.
        ///</summary>
        public TKey Key
        {
            get { return _key; }
            set { _key = value; }
        }

        ///<summary>
        ///Значение.
        ///</summary>
        public TValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        ///<summary>
        ///Указатель на родительский элемент.
        ///</summary>
        public RedBlackNode<TKey, TValue> Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        ///<summary>
        ///Указатель на левый потомок будучи RedBlackNode.
        ///</summary>
        public RedBlackNode<TKey, TValue> Left
        {
            get { return _left; }
            set { _left = value; }
        }

        ///<summary>
        ///Указатель на правый потомок будучи RedBlackNode.
        ///</summary>
        public RedBlackNode<TKey, TValue> Right
        {
            get { return _right; }
            set { _right = value; }
        }

        ///<summary>
        ///Цвет узла.
        ///</summary>
        public RedBlackNodeColor Color
        {
            get { return _color; }
            set { _color = value; }
        }
    }
}
