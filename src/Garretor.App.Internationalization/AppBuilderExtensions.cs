/*
 * Sets up internationalization on an app builder: it points the global language manager at a
 * language file directory, then switches synchronously to the initial language, all wrapped in a
 * begin/end step notice.
 */
using System.IO;
using Garretor.Internationalization;
using Garretor.Internationalization.Languages;

namespace Garretor.App.Internationalization
{
    /// <summary>
    /// <see cref="IAppBuilder"/>扩展
    /// </summary>
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// 使用国际化
        /// </summary>
        /// <param name="appBuilder">应用程序构建器</param>
        /// <param name="langDirectory">语言文件目录</param>
        /// <param name="initlang">初始语言</param>
        /// <returns>应用程序构建器</returns>
        public static IAppBuilder UseInternationalization(this IAppBuilder appBuilder, DirectoryInfo langDirectory, string initlang = "zh_ww")
        {
            // The same id is passed to BeginStep and EndStep so the two notices pair up as one
            // step.
            const string taskId = "加载国际化模块";
            ((INoticeStepMessage)appBuilder).BeginStep(taskId);

            ((ILanguageInternalManager)GlobalInternationalizationManager.Language).SetLanguageDirectory(langDirectory);
            // Wait blocks until the language switch finishes, so EndStep is only reported after
            // the language is set.
            GlobalInternationalizationManager.Language.SetCurrentLanguage(initlang).Wait();

            ((INoticeStepMessage)appBuilder).EndStep(taskId);
            // Returns the same builder so further calls can be chained.
            return appBuilder;
        }
    }
}
