using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using PhotoViewer;
using PhotoViewerMetro;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;

namespace PhotoViewerMetro.PhotoViewerMetro_XamlTypeInfo
{
    delegate void Setter(object instance, object value);
    delegate object Getter(object instance);
    delegate object Activator();
    delegate void AddToCollection(object instance, object item);
    delegate void AddToDictionary(object instance, object key, object item);

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlTypeInfoProvider {

        public IXamlType GetXamlTypeByType(Type type) {
            string standardName;
            IXamlType xamlType = null;
            if (_xamlTypeToStandardName.TryGetValue(type, out standardName))
            {
                xamlType = GetXamlTypeByName(standardName);
            }
            else
            {
                xamlType = GetXamlTypeByName(type.FullName);
            }

            return xamlType;
        }

        public IXamlType GetXamlTypeByName(string typeName) {
            if (string.IsNullOrEmpty(typeName))
                return null;

            IXamlType xamlType = null;
            if (_xamlTypes.TryGetValue(typeName, out xamlType))
                return xamlType;

            xamlType = CreateXamlType(typeName);

            if (xamlType != null)
                _xamlTypes.Add(typeName, xamlType);

            return xamlType;
        }

        public IXamlMember GetMemberByLongName(string longMemberName) {
            if (string.IsNullOrEmpty(longMemberName))
                return null;

            IXamlMember xamlMember = null;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                return xamlMember;

            xamlMember = CreateXamlMember(longMemberName);

            if (xamlMember != null)
                _xamlMembers.Add(longMemberName, xamlMember);

            return xamlMember;
        }

        private Dictionary<string, IXamlType> _xamlTypes= new Dictionary<string, IXamlType>();
        private Dictionary<string, IXamlMember> _xamlMembers = new Dictionary<string, IXamlMember>();
        private Dictionary<Type, string> _xamlTypeToStandardName = new Dictionary<Type, string>();

        private void AddToMapOfTypeToStandardName(Type t, string str)
        {
            if (!_xamlTypeToStandardName.ContainsKey(t))
            {
                _xamlTypeToStandardName.Add(t, str);
            }
        }

        object Activate_0_MainPage() { return new MainPage(); }
        object Activate_1_ThumbnailConverter() { return new ThumbnailConverter(); }
        object Activate_2_ExposureTimeConverter() { return new ExposureTimeConverter(); }
        object Activate_3_ExposureModeConverter() { return new ExposureModeConverter(); }
        object Activate_4_FocalLengthConverter() { return new FocalLengthConverter(); }
        object Activate_5_LensApertureConverter() { return new LensApertureConverter(); }

        // Create a XamlType 
        private IXamlType CreateXamlType(string typeName) {
            XamlSystemBaseType xamlSystemBaseType = null;
            switch (typeName) {
                case "Windows.UI.Xaml.Controls.Page":
                    xamlSystemBaseType = new XamlSystemBaseType("Windows.UI.Xaml.Controls.Page", typeof(global::Windows.UI.Xaml.Controls.Page));
                    break;
                case "Windows.UI.Xaml.Controls.UserControl":
                    xamlSystemBaseType = new XamlSystemBaseType("Windows.UI.Xaml.Controls.UserControl", typeof(global::Windows.UI.Xaml.Controls.UserControl));
                    break;
                case "Object":
                    xamlSystemBaseType = new XamlSystemBaseType("Object", typeof(global::System.Object));
                    break;
                case "PhotoViewerMetro.MainPage":
                    XamlUserType userType0 = new XamlUserType(this, "PhotoViewerMetro.MainPage", typeof(global::PhotoViewerMetro.MainPage), GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType0.Activator = Activate_0_MainPage;
                    xamlSystemBaseType = userType0;
                    break;
                case "PhotoViewerMetro.ThumbnailConverter":
                    XamlUserType userType1 = new XamlUserType(this, "PhotoViewerMetro.ThumbnailConverter", typeof(global::PhotoViewerMetro.ThumbnailConverter), GetXamlTypeByName("Object"));
                    userType1.Activator = Activate_1_ThumbnailConverter;
                    xamlSystemBaseType = userType1;
                    break;
                case "PhotoViewerMetro.ExposureTimeConverter":
                    XamlUserType userType2 = new XamlUserType(this, "PhotoViewerMetro.ExposureTimeConverter", typeof(global::PhotoViewerMetro.ExposureTimeConverter), GetXamlTypeByName("Object"));
                    userType2.Activator = Activate_2_ExposureTimeConverter;
                    xamlSystemBaseType = userType2;
                    break;
                case "PhotoViewerMetro.ExposureModeConverter":
                    XamlUserType userType3 = new XamlUserType(this, "PhotoViewerMetro.ExposureModeConverter", typeof(global::PhotoViewerMetro.ExposureModeConverter), GetXamlTypeByName("Object"));
                    userType3.Activator = Activate_3_ExposureModeConverter;
                    xamlSystemBaseType = userType3;
                    break;
                case "PhotoViewerMetro.FocalLengthConverter":
                    XamlUserType userType4 = new XamlUserType(this, "PhotoViewerMetro.FocalLengthConverter", typeof(global::PhotoViewerMetro.FocalLengthConverter), GetXamlTypeByName("Object"));
                    userType4.Activator = Activate_4_FocalLengthConverter;
                    xamlSystemBaseType = userType4;
                    break;
                case "PhotoViewerMetro.LensApertureConverter":
                    XamlUserType userType5 = new XamlUserType(this, "PhotoViewerMetro.LensApertureConverter", typeof(global::PhotoViewerMetro.LensApertureConverter), GetXamlTypeByName("Object"));
                    userType5.Activator = Activate_5_LensApertureConverter;
                    xamlSystemBaseType = userType5;
                    break;
            }
            return xamlSystemBaseType;
        }

        // Create and fill in the Xaml Member
        private IXamlMember CreateXamlMember(string longMemberName) {

            XamlMember xamlMember = null;
            return xamlMember;
        }
    }
}
