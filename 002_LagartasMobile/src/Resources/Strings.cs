/*
 * Keeps fixed Portuguese display texts as static readonly fields that callers read directly, with
 * no formatting or localization step. Unlike the image fields, readonly blocks reassignment after
 * initialization.
 */
namespace Lagartas.Mobile.Resources
{
    public static class Strings
    {
        public static readonly string TextoAviso = @"A tomada de decisão de aplicação será realizada com base no monitoramento e histórico de cada área, onde, teremos uma visão do comportamento de cada espécie de lagarta presente na área analisada. As escalas analisadas para flutuação populacional de mariposas tem o objetivo de incentivar a maior frequência do monitoramento nas lavouras, auxiliando na adoção das melhores estratégias de manejo integrado de pragas.";

        /// <summary>
        /// The four legend texts pair with red, yellow, blue and gray only through their field
        /// names. The text holds no color, so the pairing lives with whoever reads them.
        /// </summary>
        public static readonly string LegendaVermelho = @"O número médio de mariposas por noite atingiu um nível de muita atenção no cenário da lavoura;";
        public static readonly string LegendaAmarelo = @"O número médio de mariposas coletadas por armadilha por noite aumentou e mostra uma tendência de população maior;";
        public static readonly string LegendaAzul = @"Panorama mais tranquilo;";
        /// <summary>
        /// The 10-day figure is literal text, and nothing here ties it to a computed threshold.
        /// </summary>
        public static readonly string LegendaCinza = @"A última coleta foi realizada a mais de 10 dias.";

        /// <summary>
        /// This is a regular literal, not a verbatim one, so the \n\n escapes become a blank line
        /// between the two paragraphs. All parts are constants, so the compiler joins them into one
        /// string.
        /// </summary>
        public static readonly string AboutProgramText = "O Ralsarex Contra Lagartas é uma solução de monitoramento e recomendação do manejo " +
"eficiente para o controle das pragas na cultura da soja, milho e algodão. " +
"Esta iniciativa mostra como a Ralsarex CropScience é uma parceira que está " +
"atenta as mudanças, sempre pronta para oferecer tecnologias para que os " +
"produtores do Brasil sejam cada vez mais competitivos.\n\n" +
"Buscando inovações para o campo, a Ralsarex criou um programa que abrange " +
"diversas ferramentas para o manejo eficiente: treinamentos, material " +
"técnico, envolvimento dos parceiros-chaves no sistema produtivo e " +
"informações de monitoramento que serão disponibilizadas aos produtores. O " +
"sistema utilizará dados consolidados das principais regiões produtoras e " +
"suportará a decisão do melhor manejo de pragas.";
    }
}
