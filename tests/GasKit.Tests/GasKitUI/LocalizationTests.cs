using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using CoreCs.Services;
using GasKitUI.Helpers;
using GasKitUI.Services;
using Infralution.Localization.Wpf;
using Moq;
using VelveTo.Configurator;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    public class LocalizationTests
    {
        // The station's language (set by the shell at the start and by the operator's language switch)
        // becomes the culture the interface texts are read in; a reset goes back to the default language.
        [Fact]
        public void SystemLanguageSetsTheInterfaceCulture()
        {
            var dispatcher = new Mock<IDispatcherService>();
            dispatcher.Setup(d => d.Invoke(It.IsAny<Action>())).Callback<Action>(Action => Action());
            var before = CultureManager.UICulture;
            try
            {
                var service = new LanguageService(dispatcher.Object);
                service.SetDefaultLanguage(TGkLanguage.LTRussian);

                service.SystemLanguage = TGkLanguage.LTKazakh;
                Assert.Equal("kk-KZ", CultureManager.UICulture.Name);
                Assert.Equal(TGkLanguage.LTKazakh, service.SystemLanguage);

                service.SystemLanguage = TGkLanguage.LTUnknown;
                Assert.Equal("en-US", CultureManager.UICulture.Name);

                service.ResetToDefaultLanguage();
                Assert.Equal("ru-RU", CultureManager.UICulture.Name);
                Assert.Equal(TGkLanguage.LTRussian, service.SystemLanguage);
            }
            finally
            {
                CultureManager.UICulture = before;
            }
        }

        // At the start AppInit hands every type of GasKitUI.Localization.enums to
        // EnumLocalizationConverterAttributeHelper, which makes it the converter of the enum it localizes
        // (a type there that is no enum converter would stop the start).
        [Fact]
        public void EveryEnumConverterIsTiedToItsEnum()
        {
            Type[] types;
            try
            {
                types = typeof(StartUpInfoProvider).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types; // under Mono the types that need WPF do not load
            }
            var converters = types.Where(t => t != null && t.Namespace == "GasKitUI.Localization.enums").ToList();
            Assert.True(converters.Count > 150);

            foreach (var converter in converters)
            {
                EnumLocalizationConverterAttributeHelper.AssignTypeConverter(converter);
            }
            foreach (var converter in converters)
            {
                Assert.True(typeof(ResourceEnumConverter).IsAssignableFrom(converter), converter.Name);
                var enumType = converter.BaseType.GetGenericArguments()[0];
                Assert.True(enumType.IsEnum, converter.Name);
                var attribute = (TypeConverterAttribute)TypeDescriptor.GetAttributes(enumType)[typeof(TypeConverterAttribute)];
                Assert.Equal(converter.AssemblyQualifiedName, attribute.ConverterTypeName);
                // the converters need WPF to be made: give the other tests the plain enum converter back
                TypeDescriptor.AddAttributes(enumType, new TypeConverterAttribute(typeof(EnumConverter)));
            }
        }
    }
}
