using System;
using Windows.UI.Xaml.Markup;

namespace PhotoViewerMetro.PhotoViewerMetro_XamlTypeInfo
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlSystemBaseType : IXamlType {
        string _fullName;
        Type _underlyingType;

        public XamlSystemBaseType(string fullName, Type underlyingType) {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public Type UnderlyingType { get { return _underlyingType; } }

        virtual public IXamlType BaseType { get { throw new NotImplementedException(); } }
        virtual public IXamlMember ContentProperty { get { throw new NotImplementedException(); } }
        virtual public IXamlMember GetMember(string name) { throw new NotImplementedException(); }
        virtual public bool IsArray { get { throw new NotImplementedException(); } }
        virtual public bool IsCollection { get { throw new NotImplementedException(); } }
        virtual public bool IsConstructible { get { throw new NotImplementedException(); } }
        virtual public bool IsDictionary { get { throw new NotImplementedException(); } }
        virtual public bool IsMarkupExtension { get { throw new NotImplementedException(); } }
        virtual public bool IsBindable { get { throw new NotImplementedException(); } }
        virtual public IXamlType ItemType { get { throw new NotImplementedException(); } }
        virtual public IXamlType KeyType { get { throw new NotImplementedException(); } }
        virtual public object ActivateInstance() { throw new NotImplementedException(); }
        virtual public void AddToMap(object instance, object key, object item) { throw new NotImplementedException(); }
        virtual public void AddToVector(object instance, object item) { throw new NotImplementedException(); }
        virtual public void RunInitializer() { throw new NotImplementedException(); }
        virtual public object CreateFromString(string input) { throw new NotImplementedException(); }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlUserType : XamlSystemBaseType {
        XamlTypeInfoProvider _provider;
        IXamlType _baseType;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, Type fullType, IXamlType baseType)
            :base(fullName, fullType) {
            _provider = provider;
            _baseType = baseType;
        }

        public Activator Activator { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public AddToDictionary DictionaryAdd { get; set; }

        override public IXamlType BaseType { get { return _baseType; } }
        override public IXamlMember ContentProperty { get { return null; } }
        override public IXamlMember GetMember(string name) { return _provider.GetMemberByLongName(FullName + "." + name); }
        override public bool IsArray { get { return false; } }
        override public bool IsCollection { get { return CollectionAdd != null; } }
        override public bool IsConstructible { get { return Activator != null; } }
        override public bool IsDictionary { get { return DictionaryAdd != null; } }
        override public bool IsMarkupExtension { get { return false; } }
        override public bool IsBindable { get { return false; } }
        override public IXamlType ItemType { get { return null; } }
        override public IXamlType KeyType { get { return null; } }
        override public object ActivateInstance() { return Activator(); }
        override public void AddToMap(object instance, object key, object item) { DictionaryAdd(instance, key, item); }
        override public void AddToVector(object instance, object item) { CollectionAdd(instance, item); }
        override public void RunInitializer() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle); }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlMember : IXamlMember {
        XamlTypeInfoProvider _provider;
        string _name;
        string _typeName;
        string _targetTypeName;

        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName, string targetTypeName) {
            _provider = provider;
            _name = name;
            _typeName = typeName;
            _targetTypeName = targetTypeName;
        }

        public string Name { get { return _name; } }
        public IXamlType Type { get { return _provider.GetXamlTypeByName(_typeName); } }
        public IXamlType TargetType { get { return _provider.GetXamlTypeByName(_targetTypeName); } }
        public bool IsAttachable { get; set; }
        public bool IsDependencyProperty { get; set; }
        public bool IsReadOnly { get { return Setter == null; } }

        public Getter Getter { get; set; }
        public Setter Setter { get; set; }

        public object GetValue(object instance) { return Getter(instance); }
        public void SetValue(object instance, object value) { Setter(instance, value); }
    }
}
