/*
 * An empty internal class with only a parameterless constructor; it holds no state.
 */
namespace EvvoNor.Clases.Models
{
    class ConfiguracionWhatsApp
    {
        public ConfiguracionWhatsApp()
        {

        }
    }
}
