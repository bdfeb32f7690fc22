namespace Common.Collections
{
    ///<summary>
    ///Узел Красно-Чёрного дерева.
    ///</summary>
    public class RedBlackNode<V, T>
    {
        /// <summary>
        /// Key, value and links are all freely settable; the tree keeps ordering, colors and parent
        /// links consistent itself.
        /// </summary>
        private V _key;
        private T _value;
        private RedBlackNodeColor _color;
        private RedBlackNode<V, T> _parent;
        /// <summary>
        /// In a tree, a missing child points to the shared sentinel node rather than null; only the
        /// root's parent is null.
        /// </summary>
        private RedBlackNode<V, T> _left;
        private RedBlackNode<V, T> _right;

        ///<summary>
        ///Конструктор.
        ///</summary>
        public RedBlackNode()
            : this(default(V), default(T))
        {
        }

        ///<summary>
        ///Конструктор.
        ///</summary>
        ///<param name="key">Ключ узла.</param>
        ///<param name="value">Значение, ассоциированное с узлом.</param>
        public RedBlackNode(V key, T value)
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
        public V Key
        {
            get { return _key; }
            set { _key = value; }
        }

        ///<summary>
        ///Значение.
        ///</summary>
        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }

        ///<summary>
        ///Указатель на родительский элемент.
        ///</summary>
        public RedBlackNode<V, T> Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        ///<summary>
        ///Указатель на левый потомок будучи RedBlackNode.
        ///</summary>
        public RedBlackNode<V, T> Left
        {
            get { return _left; }
            set { _left = value; }
        }

        ///<summary>
        ///Указатель на правый потомок будучи RedBlackNode.
        ///</summary>
        public RedBlackNode<V, T> Right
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
