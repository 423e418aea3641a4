/*
 * Holds the answer state of one article: ids, picture URL, answer counts and status, and the
 * answer texts. Three constructors fill it from explicit values or from a protocol Article, and
 * they differ in what the answer fields hold when no value is given.
 */
using System;
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyGuessData
    {
        public int alreadyAnswerNum;
        public int correctAnswerNum;
        public int answerStatus;
        public string correctAnswer;
        public string candidateAnswer;
        public int answerCharacterNum;
        public UInt64 articleId;
        public UInt64 authorInnerId;
        public string imageUrl;

        public NearbyGuessData(UInt64 articleId,UInt64 authorInnerId,string imageUrl,int alreadyAnswerNum, int correctAnswerNum, int answerStatus, string correctAnswer, string candidateAnswer, int answerCharacterNum)
        {
            this.articleId = articleId;
            this.authorInnerId = authorInnerId;
            this.imageUrl = imageUrl;

            this.alreadyAnswerNum = alreadyAnswerNum;
            this.correctAnswerNum = correctAnswerNum;
            this.answerStatus = answerStatus;
            this.correctAnswer = correctAnswer;
            this.candidateAnswer = candidateAnswer;
            this.answerCharacterNum = answerCharacterNum;
        }

        /// <summary>
        /// Leaves correctAnswer and candidateAnswer null and answerCharacterNum 0, while the
        /// Article constructor defaults them to empty strings and 1, so readers must handle both.
        /// </summary>
        public NearbyGuessData(UInt64 articleId, UInt64 authorInnerId, string imageUrl, int alreadyAnswerNum, int correctAnswerNum, int answerStatus)
        {
            this.articleId = articleId;
            this.authorInnerId = authorInnerId;
            this.imageUrl = imageUrl;

            this.alreadyAnswerNum = alreadyAnswerNum;
            this.correctAnswerNum = correctAnswerNum;
            this.answerStatus = answerStatus;
        }

        /// <summary>
        /// article.normal_article must be non-null, or reading picture_url throws.
        /// </summary>
        public NearbyGuessData(Article article)
        {
            this.articleId = article.article_id;
            this.authorInnerId = article.inner_id;

            // The article's one picture; the guess text rides with it in normal_article.
            NormalArticle guessInfo = article.normal_article;
            this.imageUrl = guessInfo.picture_url;

            this.alreadyAnswerNum = article.already_answer_num;
            this.correctAnswerNum = article.correct_answer_num;
            this.answerStatus = article.answer_status;

            // Each optional protocol field is copied only when its Specified flag is set, so an
            // unset answer reads as an empty string rather than null.
            if (guessInfo.correct_answerSpecified)
                this.correctAnswer = guessInfo.correct_answer;
            else
                this.correctAnswer = string.Empty;

            if (guessInfo.candidate_answerSpecified)
                this.candidateAnswer = guessInfo.candidate_answer;
            else
                this.candidateAnswer = string.Empty;


            // An unset character count falls back to 1: an Article without answer_character_num
            // yields answerCharacterNum 1.
            if (guessInfo.answer_character_numSpecified)
                this.answerCharacterNum = guessInfo.answer_character_num;
            else
                this.answerCharacterNum = 1;
        }
    }
}
