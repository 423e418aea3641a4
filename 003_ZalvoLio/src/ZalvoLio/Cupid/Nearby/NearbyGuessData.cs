using System;
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Request;
using ZalvoLio.Venus.Request.Response;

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

        /// <summary>
        /// Takes every guess field directly from the caller.
        /// </summary>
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
        /// Leaves correctAnswer and candidateAnswer null and answerCharacterNum at 0.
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

        public NearbyGuessData(Article article)
        {
            this.articleId = article.id;
            this.authorInnerId = article.authorInnerId;

            // Only the last picture's URL is kept; with no pictures imageUrl stays null.
            foreach (var picture in article.pictures)
            {
                this.imageUrl = picture.url;
            }

            this.alreadyAnswerNum = article.guessInfo.alreadyAnswerNum;
            this.correctAnswerNum = article.guessInfo.correctAnswerNum;
            this.answerStatus = article.guessInfo.answerStatus;

            // Optional protobuf fields fall back to empty strings, never null.
            if (article.guessInfo.hasCorrectAnswer)
                this.correctAnswer = article.guessInfo.correctAnswer;
            else
                this.correctAnswer = string.Empty;

            if (article.guessInfo.hasCandidateAnswer)
                this.candidateAnswer = article.guessInfo.candidateAnswer;
            else
                this.candidateAnswer = string.Empty;


            // With no character count sent, the answer is taken as one character long.
            if (article.guessInfo.hasAnswerCharacterNum)
                this.answerCharacterNum = (int)(article.guessInfo.answerCharacterNum);
            else
                this.answerCharacterNum = 1;
        }
    }
}
