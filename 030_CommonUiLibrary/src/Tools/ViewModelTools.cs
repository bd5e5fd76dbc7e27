using System.Reflection;

namespace CommonUiLibrary.Tools
{
    public static class ViewModelTools
    {
        /// <summary>
        /// Pairs a view model with a view when the view model's class carries the view attribute.
        /// The attribute's type must equal the view's runtime type exactly; a subclass of that type
        /// does not match. A missing attribute gives false.
        /// </summary>
        public static bool ArePaired(object viewModel, object view)
        {
            var vma = viewModel.GetType().GetCustomAttribute<ViewAttribute>();

            return vma != null && vma.Type == view.GetType();
        }
    }
}
